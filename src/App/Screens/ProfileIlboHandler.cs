/*
 * Answers a screen framework's calls about controls, data items, context values, screen data,
 * tasks and display URLs, and offers a set of methods suffixed _Start, _End, _ErrHdlr and similar
 * that receive the same arguments, mostly by ref. Every method returns a fixed value (null, "",
 * true or 1) or returns nothing, and no field or other state is shared between them. When an
 * exception reaches a catch block, the method builds a label from its name and arguments and
 * passes it, with a message number, to FillMessageObject. FillMessageObject records the error on
 * the session's message object. Most methods then rethrow a wrapped exception, while the
 * PerformTask_ methods return false and the Constructor_ methods rethrow without recording
 * anything.
 */
using System;
using System.Collections;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System.Web;
using Plf.Ramco.WebCallout.Interface;
namespace App.Screens
{
    /// <summary>
    /// Implements IILBO, IContext and IIlboCallOut in one class. It has no fields, so all calls on
    /// an instance are independent. The only outside state it touches is the HTTP session, read in
    /// FillMessageObject. Message numbers follow the operation, not the method: the plain method
    /// and its suffixed variants share one number, for example ILBO0004 for every GetControl form.
    /// </summary>
    public class ProfileIlboHandler:IILBO,IContext,IIlboCallOut
    {
        /// <summary>
        /// Returns null for every control ID, so a caller that dereferences the result without a
        /// null check will fail. On an exception it records message ILBO0004 with the ID in the
        /// label and rethrows.
        /// </summary>
        public IControl GetControl(string sControlID)  // GetControl related ILBO call
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                // The label quotes the argument so empty or blank IDs stay visible in the message.
                // For sControlID "btnSave" it reads ep_ui_prf : GetControl(sControlID =
                // "btnSave").
                string sMethodName = "ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")";
                FillMessageObject(sMethodName, "ILBO0004", ex.Message);
                // The new Exception copies the message and keeps the caught one as InnerException.
                // The thrown type is always the base Exception, so a caller that matches on a
                // specific exception type has to look at InnerException instead.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string for any link ID, data item name and instance number, including
        /// negative or zero instances.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, Int64 nInstance)  // GetDataItem related ILBO call
        {
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                // nInstance is joined without quotes, unlike the string arguments. For link "L1",
                // item "name" and instance 2 the label ends with nInstance = 2).
                string sMethodName = "ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")";
                FillMessageObject(sMethodName, "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Accepts a value for a data item instance and keeps nothing, so a later GetDataItem call
        /// still returns "".
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, Int64 nInstance, string sValue)  // SetDataItem related ILBO call
        {
            try
            {

            }
            catch (Exception ex)
            {
                // The full sValue is copied into the label, so a long value makes the recorded
                // message just as long. A null sValue joins as an empty string between the quotes.
                string sMethodName = "ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")";
                FillMessageObject(sMethodName, "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Takes a tab name and screen XML and changes neither of them. The catch records message
        /// ILBO0010.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)  // Update screen data
        {
            try
            {

            }
            catch (Exception ex)
            {
                // OuterXml is read while the label is being built. nodeScreenInfo must therefore
                // be non-null for FillMessageObject to run and for the wrapped exception to be the
                // one thrown.
                string sMethodName = "ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethodName, "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null for every variable name. This single-argument overload is the one chosen
        /// when a plain string is passed without ref.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                string sMethodName = "ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")";
                FillMessageObject(sMethodName, "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// sTargetURL is set to "" before the try, which meets the C# rule that an out parameter
        /// must be assigned on every path out of the method. The method returns true with an empty
        /// target URL. Unlike the PerformTask_ variants below, its catch rethrows instead of
        /// returning false.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL) // PerformTask related ILBO call
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string sMethodName = "ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethodName, "ILBO0009", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reports one instance for every link and data item pair. A caller that loops from 1 to
        /// this count will therefore make exactly one GetDataItem call per item.
        /// </summary>
        public Int64 GetDataItemInstances(string sLinkID, string sDataItemName)  // GetDataItemInstances related ILBO call
        {
            try
            {

                return 1;
            }
            catch (Exception ex)
            {
                string sMethodName = "ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")";
                FillMessageObject(sMethodName, "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true without reading anything. PreProcess1, PreProcess2 and PreProcess3 use
        /// message numbers ILBO0011, ILBO0012 and ILBO0013 respectively, and their suffixed
        /// variants reuse the same numbers.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string sMethodName = "ep_ui_prf : PreProcess1()";
                FillMessageObject(sMethodName, "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public bool PreProcess2()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string sMethodName = "ep_ui_prf : PreProcess2()";
                FillMessageObject(sMethodName, "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public bool PreProcess3()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string sMethodName = "ep_ui_prf : PreProcess3()";
                FillMessageObject(sMethodName, "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Leaves controls unchanged. Its message number ILBO0002 is also used by
        /// ResetControls_Start, _End and _ErrHdlr, so the recorded number alone does not say which
        /// of the four failed; only the label prefix ep_ui_prf separates this one.
        /// </summary>
        public void ResetControls()
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ep_ui_prf : ResetControls()";
                FillMessageObject(sMethodName, "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Takes a tab name and screen XML and writes nothing into the node. On failure it records
        /// ILBO0016, under the same non-null requirement on nodeScreenInfo as the other XML-taking
        /// methods.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethodName, "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Receives tab, task and screen XML and changes none of them. Failures are recorded as
        /// ILBO0017 with all three values in the label.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )";
                FillMessageObject(sMethodName, "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty URL string for every tab name.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                string sMethodName = "ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")";
                FillMessageObject(sMethodName, "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Discards the name and value it is given, so a later GetContextValue does not return the
        /// stored value.
        /// </summary>
        public void SetContextValue(string sContextName, Object sContextValue) 
        {
            try
            {

            }
            catch (Exception ex)
            {
                // sContextValue is an object and is joined through its ToString, with no quotes. A
                // null value joins as an empty string, giving sContextValue = ).
                string sMethodName = "ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")";
                FillMessageObject(sMethodName, "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns a boxed true for every context name, whatever was passed to SetContextValue. A
        /// caller casting the result to string would fail, while a cast to bool succeeds.
        /// </summary>
        public Object GetContextValue(string sContextName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string sMethodName = "ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")";
                FillMessageObject(sMethodName, "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true. Unlike the other methods, the Constructor_ catch blocks only wrap and
        /// rethrow, so a failure here puts no entry on the session message object.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {       
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Same behaviour as Constructor_Start: returns true and leaves htContextItems untouched;
        /// any caught exception is rethrown wrapped without being recorded.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true. htContextItems is passed by ref, so assigning a new Hashtable here would
        /// replace the caller's table, not just add to it.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Returns true, and like the other Constructor_ methods records nothing when it rethrows.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }

        }


        /// <summary>
        /// The three InitializeControls_ methods share the label ProfileIlboHandler :
        /// InitializeControls() and number ILBO0001. A recorded entry therefore does not show
        /// whether Start, End or the error method failed.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)  // InitializeControls related ILBO call
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : InitializeControls()";
                FillMessageObject(sMethodName, "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Same as InitializeControls_Start: leaves htContextItems as it is and records ILBO0001 on
        /// a caught exception.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)  // InitializeControls related ILBO call
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : InitializeControls()";
                FillMessageObject(sMethodName, "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Receives the failing exception as exx by ref; assigning to exx would change the caller's
        /// variable. Because the parameter is named exx, the catch can still use the name ex.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : InitializeControls()";
                FillMessageObject(sMethodName, "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The three ResetControls_ methods share the label ProfileIlboHandler : ResetControls()
        /// and number ILBO0002, and they leave htContextItems unchanged.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)//ResetControls related ILBO call
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : ResetControls()";
                FillMessageObject(sMethodName, "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Same as ResetControls_Start. Its catch records ILBO0002 and rethrows the wrapped
        /// exception.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)//ResetControls related ILBO call
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : ResetControls()";
                FillMessageObject(sMethodName, "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Gets the exception by ref as exx and leaves it as given, so the caller still sees its
        /// original exception afterwards.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : ResetControls()";
                FillMessageObject(sMethodName, "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The four AddViewInfo_ methods all record ILBO0003 under the label ProfileIlboHandler :
        /// AddViewInfo(), whichever of them failed.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : AddViewInfo()";
                FillMessageObject(sMethodName, "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Besides the context table, it receives the session manager and an IContext by ref.
        /// Assigning either here would swap the caller's reference for the rest of its work.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : AddViewInfo()";
                FillMessageObject(sMethodName, "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Same parameters as AddViewInfo_After_Context, and all three references are left
        /// unchanged.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : AddViewInfo()";
                FillMessageObject(sMethodName, "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Adds the failing exception, by ref as exx, to the AddViewInfo parameters. A caught
        /// exception records ILBO0003 and rethrows.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : AddViewInfo()";
                FillMessageObject(sMethodName, "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null. sControlID is by ref, so rewriting it here would change the ID the caller
        /// goes on to use.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetControl(sControlID = \"" + sControlID + "\")";
                FillMessageObject(sMethodName, "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
            
        }
        /// <summary>
        /// Returns null for every control ID, like GetControl_Start.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetControl(sControlID = \"" + sControlID + "\")";
                FillMessageObject(sMethodName, "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns null even though it is handed the failing exception exx, so the caller gets no
        /// replacement control from it.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetControl(sControlID = \"" + sControlID + "\")";
                FillMessageObject(sMethodName, "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns "". Unlike the plain GetDataItem, the context table comes last and every
        /// argument is by ref, so the instance number could be changed for the caller.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems)
        {
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")";
                FillMessageObject(sMethodName, "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns an empty string for every link, item and instance, like GetDataItem_Start.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems)
        {
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")";
                FillMessageObject(sMethodName, "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Given the failing exception as exx, it still returns "" and leaves exx as received.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")";
                FillMessageObject(sMethodName, "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns 1 for every link and data item, matching the plain GetDataItemInstances.
        /// </summary>
        public Int64 GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {

                return 1;
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")";
                FillMessageObject(sMethodName, "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Reports one instance, like GetDataItemInstances_Start.
        /// </summary>
        public Int64 GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {

                return 1;
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")";
                FillMessageObject(sMethodName, "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Reports one instance even when called with an exception, so the count does not drop to
        /// zero on error.
        /// </summary>
        public Int64 GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

                return 1;
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")";
                FillMessageObject(sMethodName, "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves all ref arguments, including sValue and nInstance, as the caller passed them.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")";
                FillMessageObject(sMethodName, "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Same as SetDataItem_Start: records ILBO0007 with the value in the label and rethrows on
        /// failure.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")";
                FillMessageObject(sMethodName, "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// The incoming exception parameter is named ex, so the catch variable is ex1; C# rejects a
        /// catch variable that reuses a parameter name from the enclosing method. The same naming
        /// appears in every method whose last parameter is ex.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception ex1)
            {
                string sMethodName = "ProfileIlboHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")";
                FillMessageObject(sMethodName, "ILBO0007", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// This overload is chosen only when the caller writes ref on both arguments. Like the
        /// single-argument form, it returns null.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetVariable(sVariable = \"" + sVariable + "\")";
                FillMessageObject(sMethodName, "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Unlike most methods here, the catch records ILBO0009 and returns false instead of
        /// throwing. A caller sees a failure as false, and the details go only to the session
        /// message object.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            // Assigned before the try so the out parameter holds "" on both the normal and the
            // false-returning path.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethodName, "ILBO0009", ex.Message);
                // Returning false here lets the caller's event handling go on instead of unwinding
                // with an exception.
                return false;
            }
        }
        /// <summary>
        /// Gets the context, session manager, message object, screen launcher and data broker by
        /// ref, and reassigns none of them. It returns true with an empty target URL, or false
        /// after recording ILBO0009.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,
            ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethodName, "ILBO0009", ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Same arguments as PerformTask_After_Context. It returns true, which a caller checking
        /// the result would take as leave to go on.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,
            ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethodName, "ILBO0009", ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Also receives bServiceResult by ref and leaves it as given. The return value is true
        /// whatever bServiceResult holds.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,
            ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethodName, "ILBO0009", ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Returns true with an empty target URL and leaves bServiceResult and the interface
        /// references unchanged.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,
            ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethodName, "ILBO0009", ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Handed the exception as ex, it returns true, not false. On its own failure it records
        /// ILBO0009 from ex1 and returns false.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                string sMethodName = "ProfileIlboHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethodName, "ILBO0009", ex1.Message);
                return false;
            }
        }

        /// <summary>
        /// The four UpdateScreenData_ methods all record ILBO0010 under one label. The screen node
        /// is by ref here, so it could be replaced for the caller, not just edited.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethodName, "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Takes the same arguments as UpdateScreenData_Start and changes none of them.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethodName, "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves the tab name, node and context table unchanged, and records ILBO0010 on failure.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethodName, "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// The incoming exception is ex, so ex1 is the one recorded. The non-null requirement on
        /// nodeScreenInfo for building the label applies here too.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception ex1)
            {
                string sMethodName = "ProfileIlboHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethodName, "ILBO0010", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Returns true. A caught exception records ILBO0011 and is rethrown, not turned into
        /// false.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
         
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : PreProcess1()";
                FillMessageObject(sMethodName, "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
            
        }

        /// <summary>
        /// Returns true, like PreProcess1_Start.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : PreProcess1()";
                FillMessageObject(sMethodName, "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Returns true even when handed an exception, so the result does not carry the failure on
        /// to the caller.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;

            }
            catch (Exception ex1)
            {
                string sMethodName = "ProfileIlboHandler : PreProcess1()";
                FillMessageObject(sMethodName, "ILBO0011", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }

        }

        /// <summary>
        /// Returns true. Failures are recorded as ILBO0012, the same number as the plain
        /// PreProcess2.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : PreProcess2()";
                FillMessageObject(sMethodName, "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns true and leaves htContextItems as passed.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : PreProcess2()";
                FillMessageObject(sMethodName, "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Returns true, with the same ILBO0012 handling as the other PreProcess2 methods.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : PreProcess2()";
                FillMessageObject(sMethodName, "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Returns true whatever exception ex holds; its own failures are recorded from ex1.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;

            }
            catch (Exception ex1)
            {
                string sMethodName = "ProfileIlboHandler : PreProcess2()";
                FillMessageObject(sMethodName, "ILBO0012", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }

        }

        /// <summary>
        /// Returns true. The PreProcess3 methods share ILBO0013.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : PreProcess3()";
                FillMessageObject(sMethodName, "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns true and leaves the context table unchanged.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : PreProcess3()";
                FillMessageObject(sMethodName, "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Returns true, like the other PreProcess3 methods.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : PreProcess3()";
                FillMessageObject(sMethodName, "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Returns true even when given an exception, and leaves ex unchanged.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;

            }
            catch (Exception ex1)
            {
                string sMethodName = "ProfileIlboHandler : PreProcess3()";
                FillMessageObject(sMethodName, "ILBO0013", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }

        }

        /// <summary>
        /// Returns null for every name, while the plain GetContextValue returns a boxed true. The
        /// result therefore depends on which of the two the caller uses.
        /// </summary>
        public Object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetContextValue(sContextName = \"" + sContextName + "\")";
                FillMessageObject(sMethodName, "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Returns null for every context name.
        /// </summary>
        public Object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetContextValue(sContextName = \"" + sContextName + "\")";
                FillMessageObject(sMethodName, "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Returns null and leaves the exception ex as received.
        /// </summary>
        public Object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception ex1)
            {
                string sMethodName = "ProfileIlboHandler : GetContextValue(sContextName = \"" + sContextName + "\")";
                FillMessageObject(sMethodName, "ILBO0014", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }

        }

        /// <summary>
        /// The value is an object passed by ref, so it could be replaced for the caller; here it is
        /// left unchanged and nothing is stored.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")";
                FillMessageObject(sMethodName, "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Same as SetContextValue_Start. A null value appears as an empty string in the ILBO0015
        /// label.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")";
                FillMessageObject(sMethodName, "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Leaves name, value and exception unchanged, and records any failure of its own from ex1
        /// as ILBO0015.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception ex1)
            {
                string sMethodName = "ProfileIlboHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")";
                FillMessageObject(sMethodName, "ILBO0015", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }

        }

        /// <summary>
        /// The GetScreenData_ methods record ILBO0016. They take the node by ref and leave it
        /// unchanged.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethodName, "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Same as GetScreenData_Start: nothing is written into nodeScreenInfo.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethodName, "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Receives the exception as ex and leaves it unchanged; its own failures go under ILBO0016
        /// through ex1.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception ex1)
            {
                string sMethodName = "ProfileIlboHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethodName, "ILBO0016", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }

        }

        /// <summary>
        /// Unlike most suffixed methods, the GetTaskData_ methods take no context table. They
        /// change none of their ref arguments and record ILBO0017 on failure.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )";
                FillMessageObject(sMethodName, "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Same as GetTaskData_Start, with all three ref arguments left unchanged.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )";
                FillMessageObject(sMethodName, "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Takes the exception as ex with no context table, and records its own failures as
        /// ILBO0017.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {

            }
            catch (Exception ex1)
            {
                string sMethodName = "ProfileIlboHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )";
                FillMessageObject(sMethodName, "ILBO0017", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }

        }

        /// <summary>
        /// Returns "" for every tab name. The GetDisplayURL_ methods have no context table and
        /// record ILBO0018.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetDisplayURL(sTabName = \"" + sTabName + "\")";
                FillMessageObject(sMethodName, "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns an empty URL for every tab, like GetDisplayURL_Start.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : GetDisplayURL(sTabName = \"" + sTabName + "\")";
                FillMessageObject(sMethodName, "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Returns "" even when given an exception, so the caller gets no replacement URL.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception ex1)
            {
                string sMethodName = "ProfileIlboHandler : GetDisplayURL(sTabName = \"" + sTabName + "\")";
                FillMessageObject(sMethodName, "ILBO0018", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }

        }
        /// <summary>
        /// Returns true for any service name. ILBO0019 is the only message number used solely by
        /// suffixed methods, since there is no plain ExecuteService here.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : ExecuteService(sServiceName = \"" + sServiceName + "\")";
                FillMessageObject(sMethodName, "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Returns true for any service name, leaving sServiceName unchanged.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                string sMethodName = "ProfileIlboHandler : ExecuteService(sServiceName = \"" + sServiceName + "\")";
                FillMessageObject(sMethodName, "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns true even when handed the exception ex, so a caller branching on the result
        /// would go on as if the service had succeeded.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {

            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                string sMethodName = "ProfileIlboHandler : ExecuteService(sServiceName = \"" + sServiceName + "\")";
                FillMessageObject(sMethodName, "ILBO0019", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }

        }

        /// <summary>
        /// Records one error on the message object kept in the current HTTP session. Every catch
        /// block that records a message uses it. It catches and drops any exception of its own, so
        /// a failure to record never replaces the exception the calling catch block is about to
        /// rethrow or turn into false.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {
                // The session manager is read from the session entry named SessionManager. If
                // there is no current HttpContext, no session, or no entry, the resulting
                // exception is caught below and the message is lost without notice.
                ISessionManager ISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage imsg = ISManager.GetMessageObject(); //Getting message object
                // The arguments go in the order message number, message text, method label, an
                // empty string and "5". Reordering them would file the label as the number, for
                // example.
                imsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5"); //setting error message
            }
            catch (Exception)
            {
            }
        }
    }
}
