/*
 * Implements the screen-level interface methods and the point-cut hook methods as fixed-result
 * handlers. Each public method either returns a constant (true, null, an empty string or 1) or
 * does nothing, so no screen data, context item or control state is ever read or written. The
 * hooks are named with _Start, _After_..., _Inside_..., _End and _ErrHdlr suffixes, and most
 * receive their arguments and a shared Hashtable of context items by ref, so a hook body could
 * replace the caller's variables. Most catch blocks pass the failing call's signature text, an
 * error number and the exception message to FillMessageObject, which records them on the message
 * object held in the session's "SessionManager" entry. Most catches then throw a new Exception
 * that wraps the original. The PerformTask_ hooks return false instead, and the Constructor_ hooks
 * rethrow without recording anything.
 */
using System;
using System.Collections;
using System.Xml;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;

namespace App.Screens
{
    /// <summary>
    /// Implements IILBO, IContext and IIlboCallOut in one class that has no instance fields, so
    /// every result below comes from the method body alone and no call can affect a later one
    /// through this object.
    /// </summary>
    public class ScreenEventHandler : IILBO,IContext,IIlboCallOut
    {

        /// Function to return the control items
        /// 
        /// Control ID of the control whose item is to be returned
        /// Returns the required Control Item
        public IControl GetControl(string sControlID)
        {
            // Returns null for every sControlID, so a caller must treat the IControl it gets back
            // as possibly null before dereferencing it.
            try
            {
                return null;
            }
            catch (Exception exc)
            {
                // The catch builds a readable call signature from the arguments and records it
                // under ILBO0004 through FillMessageObject. It then throws a new Exception with
                // the same message and the caught exception as InnerException, so the first
                // failure's stack trace stays reachable.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exc.Message);
                throw new Exception(exc.Message, exc);

            }
        }


        /// Function to return the value of the data items of the logic
        /// 
        /// Link ID of the fieldset
        /// Name of the data item
        /// Instance number of the data item (records number)
        /// Returns the value of the data item of the logic
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            // Returns an empty string whatever the link ID, data item name or instance number, so
            // no stored value is ever read back through this method.
            try
            {
                return "";
            }
            catch (Exception exc)
            {
                // String arguments are wrapped in escaped quotes but the long nInstance is not.
                // For example, sLinkID "L1", sDataItemName "d" and nInstance 2 give
                // GetDataItem(sLinkID = "L1", sDataItemName = "d", nInstance = 2) after the
                // prefix.
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// Function to set the values for the data items of the logic.
        /// 
        /// Link ID of the fieldset
        /// Name of the data item
        /// Instance number of the data item (records number)  
        /// Value to be set
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {

            // The try body is empty, so sValue is discarded and a later GetDataItem call for the
            // same item still returns an empty string.
            try
            {
            }
            catch (Exception exc)
            {
                // sValue is embedded in the recorded text, so whatever value the caller tried to
                // set appears verbatim in the session message.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// Function to push the initiation data to the session manager.
        /// 
        /// Name of the tab as specified in the initiation feed.
        /// XML Node of the initiation feed for the current transaction.
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {

            // The tab name and XML node are accepted but nothing from nodeScreenInfo is copied or
            // stored.
            try
            {

            }
            catch (Exception exc)
            {
                // The signature text reads nodeScreenInfo.OuterXml. If this catch ran with a null
                // node, building the string would itself throw a NullReferenceException before
                // FillMessageObject is reached, and that exception would leave the method instead
                // of the wrapped one.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exc.Message);
                throw new Exception(exc.Message, exc);
            }


        }


        /// Function to return the variable defined in business logic for use in service body
        /// 
        /// Name of the variable to be returned
        /// Returns the variable defined in business logic for use in service body
        public IGlobalVariable GetVariable(string sVariable)
        {
            // Returns null for every variable name, so callers get no IGlobalVariable to work
            // with.
            try
            {
                return null;
            }
            catch (Exception exc)
            {
                // Records the variable name under ILBO0008 before wrapping and rethrowing.
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exc.Message);
                throw new Exception(exc.Message, exc);
            }

        }


        /// Function to execute business logic on any event from the UI.
        /// 
        /// Control ID of the control on which the action performed
        /// Event name of the control on which the action performed
        /// Additional event details of the control
        /// Returns true if the function is executed successfully 
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // An out parameter must be assigned before the method exits on any path, so sTargetURL
            // is set here before the try. Callers therefore always receive "" as the target URL.
            sTargetURL = "";
            try
            {
                // Reports success for any control, event name and event details without acting on
                // them.
                return true;
            }
            catch (Exception exc)
            {
                // Unlike the PerformTask_ hooks further down, this interface method rethrows after
                // recording instead of returning false.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// Function to return the number of instances of the data item of the logic
        /// 
        /// Link ID of the fieldset
        /// Name of the data item
        /// Returns the number of instances of the data item of the logic                   
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            // Reports exactly one instance for every link and data item. Combined with GetDataItem
            // returning "", a caller looping over the count makes a single pass and reads an empty
            // value.
            try
            {
                return 1;
            }
            catch (Exception exc)
            {
                // Records the link and data item names under ILBO0006; no instance number is part
                // of this signature.
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// Function to perform the actions before executing the service.
        /// 
        /// Returns true if the function is executed successfully 
        public bool PreProcess1()
        {
            // Returns true unconditionally, so a caller that stops on a false result always
            // continues past this step.
            try
            {
                return true;

            }
            catch (Exception exc)
            {
                // Records under ILBO0011, a different number from PreProcess2 and PreProcess3, so
                // the three steps can be told apart in the message list.
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// Function to perform the actions after executing the service.
        /// 
        /// Returns true if the function is executed successfully 
        public bool PreProcess2()
        {
            // Returns true unconditionally, like PreProcess1 and PreProcess3.
            try
            {
                return true;

            }
            catch (Exception exc)
            {
                // Records under ILBO0012.
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// Function to perform the actions after returning the display method.
        /// 
        /// Returns true if the function is executed successfully 
        public bool PreProcess3()
        {
            // Returns true unconditionally.
            try
            {
                return true;

            }
            catch (Exception exc)
            {
                // Records under ILBO0013.
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// Function to reset the Screen Controls
        /// 
        public void ResetControls()
        {
            // The try body is empty, so calling ResetControls changes no control.
            try
            {
            }
            catch (Exception exc)
            {
                // Uses ILBO0002, the same number as the ResetControls_ hooks, but the prefix text
                // differs, so the two sources can still be told apart by the method text.
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exc.Message);
                throw new Exception(exc.Message, exc);
            }
           
        }


        /// Function to update the screen elements.
        /// 
        /// Name of the tab as specified in the initiation feed.
        /// XML node to save the data items of the screen elements.
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            // Writes nothing into nodeScreenInfo, so the node the caller passes in comes back
            // exactly as it went in.
            try
            {

            }
            catch (Exception exc)
            {
                // Like UpdateScreenData, the catch reads nodeScreenInfo.OuterXml, so a null node
                // turns the catch itself into the source of a NullReferenceException.
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// Function to update the list data items of the popups within the screen elements.
        /// 
        /// Name of the tab as specified in the initiation feed.
        /// Name of the task.
        /// XML node to save the data items of the popups within the screen elements.
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            // Adds nothing to nodeScreenInfo for any tab or task name.
            try
            {


            }
            catch (Exception exc)
            {
                // Records the tab name, task name and node XML under ILBO0017.
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// Function to return the page name that needs to be invoked.
        /// 
        /// Name of the tab as specified in the initiation feed.
        /// Returns the page name that needs to be invoked
        public string GetDisplayURL(string sTabName)
        {
            // Returns an empty page name for every tab, so callers receive no page to invoke.
            try
            {
                return "";
            }
            catch (Exception exc)
            {
                // Records under ILBO0018.
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// Function to set the values for the context items.
        /// 
        /// Name of the context item.
        /// Value of the context item.
        public void SetContextValue(string sContextName, object sContextValue)
        {
            // Stores nothing, so a value set here is not returned by a later GetContextValue call.
            try
            {
            }
            catch (Exception exc)
            {
                // sContextValue is an object concatenated without quotes, so its ToString() text
                // appears in the message, and a null value adds nothing to the text.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// Function to return the value of the context item.
        /// 
        /// Name of the context item which needs to be returned.
        /// Returns the value of the context item.
        public object GetContextValue(string sContextName)
        {
            // Returns a boxed true for every context name, while the GetContextValue_ hooks below
            // return null. A caller that casts the result to anything other than bool or object
            // gets an InvalidCastException.
            try
            {
                return true;
            }
            catch (Exception exc)
            {
                // Records the context name under ILBO0014.
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exc.Message);
                throw new Exception(exc.Message, exc);
            }

        }

        #region "Point cut method definition"

        /// <summary>
        /// The constructor hooks all return true. Their catches rethrow a wrapped exception without
        /// calling FillMessageObject, so a failure here leaves no session message.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message, exc);
            }

        }

        /// <summary>
        /// Same pattern as Constructor_Start: returns true, and the catch only wraps and rethrows.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception exc)
            {

                throw new Exception(exc.Message, exc);
            }

        }

        /// <summary>
        /// Returns true; htContextItems is passed by ref but left as it came.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {

            try
            {


                return true;
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Last of the constructor hooks; returns true and never touches the context table.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception exc)
            {

                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// All three InitializeControls hooks record the identical text "dpvwmrmain :
        /// InitializeControls()" under ILBO0001, so the message alone does not show which hook
        /// failed.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : InitializeControls()", "ILBO0001", exc.Message);
                throw new Exception(exc.Message, exc);
            }

        }


        /// <summary>
        /// Empty body; only the catch path has behaviour.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : InitializeControls()", "ILBO0001", exc.Message);
                throw new Exception(exc.Message, exc);
            }

        }


        /// <summary>
        /// exx arrives by ref, which would let the hook replace the caller's exception, but the
        /// body neither reads nor reassigns it.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {

            try
            {
                
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : InitializeControls()", "ILBO0001", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// The ResetControls hooks share ILBO0002 and the text "dpvwmrmain : ResetControls()".
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : ResetControls()", "ILBO0002", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Empty body; the context table is left unchanged.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : ResetControls()", "ILBO0002", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// The caught exception exx is passed in by ref and left as it is.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {

            try
            {
               
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : ResetControls()", "ILBO0002", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// The AddViewInfo hooks all record under ILBO0003 with the same method text.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {
               
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : AddViewInfo()", "ILBO0003", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Receives the session manager and context by ref, so the hook could swap the caller's
        /// references, but the body leaves both unchanged.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {               
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : AddViewInfo()", "ILBO0003", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Same by-ref parameters as AddViewInfo_After_Context, also left unchanged.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {      
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : AddViewInfo()", "ILBO0003", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Takes the session objects plus the caught exception by ref and does nothing with any of
        /// them.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {

            try
            {
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : AddViewInfo()", "ILBO0003", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns null for every control ID, matching the interface GetControl method.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exc.Message);
                throw new Exception(exc.Message, exc);

            }
        }


        /// <summary>
        /// Returns null; sControlID is by ref but not reassigned, so the caller's ID is unchanged.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exc.Message);
                throw new Exception(exc.Message, exc);

            }
        }


        /// <summary>
        /// Returns null on the error path as well, so every GetControl hook yields no control.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {

            try
            {
                return null;
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exc.Message);
                throw new Exception(exc.Message, exc);

            }
        }


        /// <summary>
        /// The GetDataItem hooks all return "" and leave the by-ref link ID, item name and instance
        /// number unchanged.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns an empty string, the same as the _Start hook.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns an empty string; exx is not inspected.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {

            try
            {
                return "";
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// The GetDataItemInstances hooks each return 1, matching GetDataItemInstances.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns 1 regardless of the link or item named.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns 1 on the error path too, so every count path reports a single instance.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {

            try
            {
                return 1;
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// The SetDataItem hooks discard sValue; their catches embed it in the message text as
        /// SetDataItem does.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Empty body; the by-ref value is not altered before the caller continues.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// The caught exception is named ex here and exc in the catch; the incoming ex is left
        /// untouched.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Overloads GetVariable by taking by-ref arguments plus the context table; it returns null
        /// and records under ILBO0008, as the interface version does.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {

            try
            {
                return null;
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exc.Message);
                throw new Exception(exc.Message, exc);
            }

        }


        /// <summary>
        /// The PerformTask_ hooks differ from most methods here: their catch records the message
        /// and returns false instead of throwing. Because sTargetURL is assigned before the try,
        /// the out value is "" on that false path too.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                return false;
            }
        }


        /// <summary>
        /// The extra by-ref runtime objects (context, session manager, message, launcher, data
        /// broker) are passed through untouched, and the hook reports true.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                return false;
            }
        }


        /// <summary>
        /// The fully qualified parameter types name the same Ramco.VW.RT.Web.Core and
        /// System.Collections types that the using directives already import.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                return false;
            }
        }


        /// <summary>
        /// bServiceResult arrives by ref, but the hook neither reads nor changes it, so the
        /// caller's service result stays as it was.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                return false;
            }
        }


        /// <summary>
        /// Same signature as PerformTask_After_ExecuteService; returns true with an empty target
        /// URL.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);
                return false;
            }
        }


        /// <summary>
        /// Returns true even on the error path, so a caller that uses this result to decide whether
        /// to continue sees success.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exc.Message);

                return false;
            }
        }


        /// <summary>
        /// The UpdateScreenData hooks all read nodeScreenInfo.OuterXml in their catch, so a null
        /// node makes the message build throw there.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exc.Message);
                throw new Exception(exc.Message, exc);
            }


        }

        /// <summary>
        /// Empty body; the tab name and node passed by ref are not inspected or replaced.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Empty body with the same catch pattern as UpdateScreenData_Start.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exc.Message);
                throw new Exception(exc.Message, exc);
            }


        }


        /// <summary>
        /// The incoming ex is left unchanged and nothing is recorded unless the empty body throws.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exc.Message);
                throw new Exception(exc.Message, exc);
            }


        }


        /// <summary>
        /// The PreProcess1 hooks return true and record under ILBO0011 on failure.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : PreProcess1()", "ILBO0011", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : PreProcess1()", "ILBO0011", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns true on the error path, so the caller sees no failure.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : PreProcess1()", "ILBO0011", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// The PreProcess2 hooks return true and record under ILBO0012 on failure.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : PreProcess2()", "ILBO0012", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns true without reading any service outcome from htContextItems.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : PreProcess2()", "ILBO0012", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : PreProcess2()", "ILBO0012", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns true even when called for an error.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : PreProcess2()", "ILBO0012", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// The PreProcess3 hooks return true and record under ILBO0013 on failure.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : PreProcess3()", "ILBO0013", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : PreProcess3()", "ILBO0013", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : PreProcess3()", "ILBO0013", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns true on the error path as well.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : PreProcess3()", "ILBO0013", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns null, unlike GetContextValue, which returns true, so the value a caller sees
        /// depends on which of the two is consulted.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns null for every context name.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns null; ex is passed by ref and left as it is.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return null;

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exc.Message);
                throw new Exception(exc.Message, exc);
            }

        }


        /// <summary>
        /// The SetContextValue hooks store nothing; their catches print sContextValue through
        /// string concatenation, where null becomes empty text.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Empty body; the by-ref value is not replaced.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Empty body; neither the value nor ex is changed.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exc.Message);
                throw new Exception(exc.Message, exc);
            }

        }


        /// <summary>
        /// The GetScreenData hooks leave nodeScreenInfo as passed and share ILBO0016.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exc.Message);
                throw new Exception(exc.Message, exc);
            }

        }


        /// <summary>
        /// Empty body; the node is returned to the caller unchanged.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Empty body; the incoming ex is not inspected.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exc.Message);
                throw new Exception(exc.Message, exc);
            }

        }


        /// <summary>
        /// Unlike most hooks, the GetTaskData hooks take no htContextItems, so they see only the
        /// tab, task and node.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {


            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exc.Message);
                throw new Exception(exc.Message, exc);
            }


        }


        /// <summary>
        /// Empty body; the node stays as passed.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Empty body with the same ILBO0017 catch as the other GetTaskData methods.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// The GetDisplayURL hooks also lack htContextItems and return an empty page name.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns "" for every tab name.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns "" on the error path too, so no hook ever supplies a page name.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// The ExecuteService hooks return true and record the service name under ILBO0019;
        /// sServiceName is by ref but not reassigned.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns true whatever service name is passed.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }


        /// <summary>
        /// Returns true even when handed an exception, so a caller checking this result sees
        /// success.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exc)
            {
                FillMessageObject("dpvwmrmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exc.Message);
                throw new Exception(exc.Message, exc);
            }
        }

        #endregion

        /// <summary>
        /// Shared sink for every catch block in the class. It appends one entry to the session's
        /// message object, and any failure while doing so is swallowed, so the caller's own rethrow
        /// or return false always still happens.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // The empty catch absorbs any failure, such as a missing HTTP context outside a
            // request, a session without a "SessionManager" entry (which makes the next
            // dereference throw), or a stored object that is not an ISessionManager. In each case
            // the message is silently dropped.
            try
            {
                // The session stores the manager under the literal key "SessionManager"; the cast
                // makes a wrongly typed entry throw InvalidCastException here.
                ISessionManager iSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage iMessage = iSessionManager.GetMessageObject();
                // Arguments go in the order error number, message, method text, an empty string,
                // then the literal "5", the same for every caller in this class.
                iMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {
            }
        }

    }

}
