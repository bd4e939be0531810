/*
 * Acts as a screen-level callout object for the Ramco web runtime by implementing IILBO, IContext
 * and IIlboCallOut with fixed results: control, variable and context lookups in the hook set
 * return null, data-item reads return an empty string, instance counts return 1, and boolean
 * checks return true. The operations that take input, such as setting data items or context values
 * and filling or updating screen XML, leave their arguments as passed. Beside each interface
 * operation sits a family of hook methods named with _Start, _After_..., _Inside_..., _End and
 * _ErrHdlr suffixes, and each family returns the same kind of default as its base method. Most
 * catch blocks report through FillMessageObject and then rethrow a wrapping exception. The
 * Constructor_* hooks rethrow without reporting, and the PerformTask_* hooks report and return
 * false. The class has no fields, so the only state any call touches is the SessionManager object
 * that FillMessageObject reads from the current ASP.NET session.
 */
using System;
using System.Collections;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;

namespace App.Screens
{  
    /// <summary>
    /// Declares no fields, so instances carry no per-screen data and every result below comes from
    /// a constant in the method body rather than from earlier calls; two instances, or two calls in
    /// any order, behave the same.
    /// </summary>
    public class ScreenCallOutHandler : IILBO,IContext,IIlboCallOut

    {
        #region ILBO interface methods

        /// <summary>
        /// Returns null for every control ID, including empty or null IDs, so a caller that uses
        /// the result must check for null before calling members on it.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl(string sControlID)
        {
            try
            {
                return null;

            }
            catch (Exception eG)
            {
                // The message text records the method label and the argument quoted, and error
                // code ILBO0004 is the same one the GetControl_* hooks use, so one code covers
                // every control-lookup failure in this class. FillMessageObject swallows its own
                // errors, so the rethrow below still runs when no session is available.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", eG.Message);
                // The wrapper copies only the message text and keeps the caught exception as
                // InnerException, so the original stack trace is preserved but callers catching a
                // specific exception type see a plain Exception instead.
                throw new Exception(eG.Message, eG);
            }
            finally { }
        }

        /// <summary> 
        ///  Returns the value of a data item. 
        /// </summary> 
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            // Returns an empty string for every link, data item and instance, so a value written
            // through SetDataItem cannot be read back here.
            try
            {
                return "";

            }
            catch (Exception eG)
            {
                // nInstance is a long and is appended without quotes, while the string arguments
                // are quoted; for nInstance = 3 the text ends with nInstance = 3) and a null
                // sLinkID contributes nothing between its quotes.
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally { }
        }

        /// <summary> 
        /// Sets the value of a data item. 
        /// Does not return any value. 
        /// </summary> 
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            // Accepts the value and stores nothing, since the class has no field to hold it; a
            // following GetDataItem call still returns an empty string.
            try
            {

            }
            catch (Exception eG)
            {
                // sValue is copied into the logged message whole, so the session message grows
                // with the size of the value being set.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally { }
        }
       
       public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            // Leaves nodeScreenInfo untouched; the caller's XML node is not read or modified here.
            try
            {

            }
            catch (Exception eG)
            {
                // If nodeScreenInfo is null, reading OuterXml throws NullReferenceException while
                // this message is being built, and that exception leaves the catch in place of the
                // wrapped one on the next line.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally 
            {
            }
        }
         /// <summary> 
        ///  Returns the value for a Global Variable.
        /// </summary> 
        public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                
                // Returns null for any variable name, so there is no global variable object to
                // read from this class.
                return null;

            }
            catch (Exception eG)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally { }
        }

        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // An out parameter must be assigned before the method returns; assigning it ahead of
            // the try means the empty string is already in place on the return path.
            sTargetURL = "";

            try
            {
				// Reports success for every control, event name and event details without acting
				// on them; the caller gets true and an empty target URL.
				return true;

            }
            catch (Exception eG)
            {
                // Uses ILBO0009, shared with the PerformTask_* hooks; unlike those hooks, which
                // return false from their catch, this base method rethrows.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        /// <summary> 
        ///  Returns the number of instances of a group. 
        /// </summary> 
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                // Reports exactly one instance for every group, whatever the link or data item, so
                // a caller that loops over the count makes a single pass.
                return 1;

            }
            catch (Exception eG)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally { }
        }
        #region IIlboCallOut Members

        /// <summary>
        /// PreProcess1, PreProcess2 and PreProcess3 each return true; their catch blocks use
        /// ILBO0011, ILBO0012 and ILBO0013 in turn, so a logged entry shows which of the three
        /// stages raised it.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
					return true;

            }
            catch (Exception eG)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally { }
        }

        public bool PreProcess2()
        {
            try
            {
					return true;

            }
            catch (Exception eG)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally { }
        }

        public bool PreProcess3()
        {
            try
            {
					return true;

            }
            catch (Exception eG)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally { }
        }
        #endregion

        /// <summary> 
        ///  Resets values of controls.
        /// </summary> 
        public void ResetControls()
        {
            // Leaves every control as it is; ILBO0002 is the same code the ResetControls_* hooks
            // use.
            try
            {

            }
            catch (Exception eG)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally { }
        }        
       

        public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            
            // Writes nothing into nodeScreenInfo, so the caller gets the node back exactly as it
            // passed it in; ILBO0016 is shared with the GetScreenData_* hooks.
            try
            {
				
            }
            catch (Exception eG)
            {
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally 
            {
            }
        }
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        { 
              	
            // Like GetScreenData, adds nothing to nodeScreenInfo for the given tab and task; the
            // logged text on failure also carries sTaskName, under ILBO0017.
            try
            {
            }
            catch (Exception eG)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName  + "\",  nodeScreenInfo = \""+ nodeScreenInfo.OuterXml+ "\" )", "ILBO0017", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally 
            {
            }
        }
        
        public string GetDisplayURL(string sTabName)
        {
            // Returns an empty display URL for every tab name.
            try
            {
                //Get the display URL

					return "";

            }
            catch (Exception eG)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally { }
        }
        #region IContext interface methods

        /// <summary> 
        ///  Used to set a ISM Context value in ILBO Context
        /// </summary> 
        public void SetContextValue(string sContextName, Object sContextValue)
        {
            // Stores nothing, so a context value set here cannot be read back through
            // GetContextValue.
            try
            {
            }
            catch (Exception eG)
            {
                // sContextValue is an object joined with string concatenation, which uses its
                // ToString text; a null value contributes nothing, so the entry ends with
                // sContextValue = ).
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally { }
        }

        /// <summary> 
        ///  Used to get a ISM Context value from ILBO Context
        /// </summary> 
        public Object GetContextValue(string sContextName)
        {
            try
            {
                // Returns a boxed bool true for every context name, including names never set, so
                // a caller that casts the result to any type other than bool gets
                // InvalidCastException; the GetContextValue_* hooks below return null instead.
                return true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally { }
        }        
        #endregion
        public bool Constructor_Start(ref Hashtable htContextItems)
        {

            // Returns true and neither reads nor replaces htContextItems, so the caller's table
            // reference is unchanged after the call.
            try
            {
					return true;

            }
            catch (Exception eG)
            {
                // The Constructor_* catch blocks rethrow without calling FillMessageObject, so
                // their failures reach the caller with no entry in the session's message object.
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            // Starts false and is set to true in the try; the catch always throws, so the false
            // default is never returned and every normal return from this method is true.
            bool retValue = false;

            try
            {

                retValue = true;

            }
            catch (Exception eG)
            {
                throw new Exception(eG.Message, eG);
            }
            finally
            {
               

            }
            return retValue;
        }

        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            // Same shape as Constructor_After_AddViewInfo: the default false is replaced with true
            // before any return, and a failure escapes as a wrapped exception without a session
            // message.
            bool retValue = false;

            try
            {

                retValue = true;

            }
            catch (Exception eG)
            {
                throw new Exception(eG.Message, eG);
            }
            finally
            {
               

            }
            return retValue;
        }

        public bool Constructor_End(ref Hashtable htContextItems)
        {
            // Follows the same retValue pattern as the two constructor hooks above, so a normal
            // return is true.
            bool retValue = false;

            try
            {

                retValue = true;

            }
            catch (Exception eG)
            {
                throw new Exception(eG.Message, eG);
            }
            finally
            {
               

            }
            return retValue;

        }

        public void InitializeControls_Start(ref Hashtable htContextItems)
        {

            // InitializeControls_Start, _End and _ErrHdlr all log the same label and code
            // ILBO0001, so a session message alone cannot tell which of the three hooks failed.
            try
            {
                
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : InitializeControls()", "ILBO0001", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        public void InitializeControls_End(ref Hashtable htContextItems)
        {

            try
            {
                
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : InitializeControls()", "ILBO0001", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        /// <summary>
        /// exx is passed by ref but is neither read nor reassigned, so the caller keeps the same
        /// exception object it passed.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {

            try
            {
                
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : InitializeControls()", "ILBO0001", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
               
            }
        }

        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            // ResetControls_Start, _End and _ErrHdlr leave htContextItems as passed and share the
            // ResetControls() label with code ILBO0002.
            try
            {
                
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : ResetControls()", "ILBO0002", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
               

            }
        }

        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : ResetControls()", "ILBO0002", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
               

            }
        }

        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            // The ref exception exx is not read or changed, and the method returns without side
            // effects.
            try
            {
              
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : ResetControls()", "ILBO0002", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
               
            }
        }

        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            // The AddViewInfo hooks share label AddViewInfo() and code ILBO0003 and change none of
            // their ref arguments.
            try
            {
                
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : AddViewInfo()", "ILBO0003", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
               

            }
        }

        public void  AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            // Receives the session manager and ISM context by ref but does not read or reassign
            // them, so the caller's references come back unchanged.
            try
            {

                
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : AddViewInfo()", "ILBO0003", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
               
            }
        }

        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
                
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : AddViewInfo()", "ILBO0003", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            // The ref exception exx is left as passed; the method only reports and rethrows if its
            // own body throws.
            try
            {

               
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : AddViewInfo()", "ILBO0003", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {

            }
        }

        public Ramco.VW.RT.Web.Controls.IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            
            // Returns null for every control ID and leaves the ref sControlID unchanged; ILBO0004
            // matches the base GetControl method.
            try
            {
                return null;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        public Ramco.VW.RT.Web.Controls.IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            
            // Same result as GetControl_Start: null for any control, with sControlID and
            // htContextItems left as passed.
            try
            {
                return null;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        public Ramco.VW.RT.Web.Controls.IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            
            // Returns null and leaves the ref exception exx as passed.
            try
            {
                return null;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }

        }

        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            
            // Returns an empty string and leaves every ref argument as passed; for example, a
            // caller passing nInstance = 2 still holds 2 after the call.
            try
            {
                return "";
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            
            // Same empty-string result as GetDataItem_Start; ILBO0005 and the quoted argument
            // format match the base GetDataItem method.
            try
            {
                return "";
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            
            // Returns an empty string and does not read or change exx.
            try
            {
                return "";
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            
            // Returns 1, matching GetDataItemInstances, so both the base method and its hooks
            // report a single instance for every group.
            try
            {
                return 1;
            }
            catch (Exception eG)
            {
                 FillMessageObject("ScreenCallOutHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {

            }
        }

        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        { 
 
            // Same single-instance result as GetDataItemInstances_Start, with the ref link and
            // item names left as passed.
            try
            {
                return 1;
            }
            catch (Exception eG)
            {
                 FillMessageObject("ScreenCallOutHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {

            }
        }

        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            
            // Returns 1 and leaves the ref exception exx unchanged.
            try
            {
                return 1;
            }
            catch (Exception eG)
            {
                  FillMessageObject("ScreenCallOutHandler : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {

            }
        }

        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            
            // Does not store sValue or change any ref argument; ILBO0007 matches the base
            // SetDataItem method.
            try
            {
                
          }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {

                
            }
        }

        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            
            // Same as SetDataItem_Start: the value is not kept and the ref arguments come back as
            // passed.
            try
            {
                
          }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {

                
            }
        }

        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            
            // ex is taken by ref but not read or reassigned.
            try
            {
                
          }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {

                
            }
        }

        public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            
            // Overloads GetVariable with ref parameters, so it is told apart from the
            // single-string IILBO version by signature; it also returns null for every name.
            try
            {
                return null;


            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
                
            }
        }

        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            // Assigned before the try so that the out parameter already holds a value when either
            // the try or the catch returns.
            sTargetURL = "";
            try
            {
                // Returns true for every control and event, with an empty target URL.
                return true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", eG.Message);
                // Returns false instead of rethrowing, so a failure in this hook reaches the
                // caller as a false result plus a session message, not as an exception.
                return false;
            }

        }

        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Out parameter assigned first so both the true and the false return paths have it
            // set.
            sTargetURL = "";
            try
            {
                // The context, session manager, message, screen launcher and data broker all
                // arrive by ref and are returned unchanged; the result is true.
                return true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", eG.Message);
                return false;
            }
        }

        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Same pattern as PerformTask_After_Context: empty target URL, ref objects untouched
            // and true as the result.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", eG.Message);
                return false;
            }
        }

        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            // bServiceResult is passed by ref but not read or changed, so the caller's service
            // result stays as it was.
            sTargetURL = "";
            try
            {
                // Returns true whatever bServiceResult holds, so a false service result does not
                // change this hook's return value.
                return true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", eG.Message);
                return false;
            }
        
        }

        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            // Empty target URL and true result; bServiceResult and the ref objects come back as
            // passed.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", eG.Message);
                return false;
            }
        }
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            // ex is not read or changed; on its own failure this hook also reports and returns
            // false rather than rethrowing.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", eG.Message);
                return false;
            }
        }
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // The UpdateScreenData hooks leave nodeScreenInfo and htContextItems as passed and
            // share ILBO0010 with the base method.
            try
            {

            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally 
            {
            }
        }

        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            
            // Does not branch on sTabName; every tab name gets the same behavior here.
            try
            {

            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally 
            {
            }
        }

        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            
            // Same as UpdateScreenData_Start; a null nodeScreenInfo only matters if the catch
            // runs, where reading OuterXml would throw.
            try
            {

            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally 
            {
            }
        }

        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            
            // ex is left as passed, like the other error hooks in this class.
            try
            {

            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally 
            {
            }
        }

        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            // The PreProcess hooks use the same retValue shape as the constructor hooks, but their
            // catch blocks report to the session first; a normal return is true.
            bool retValue = false;

            try
            {
                retValue = true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : PreProcess1()", "ILBO0011", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
            return retValue;
        }

        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            // Same retValue pattern as PreProcess1_Start, under code ILBO0011.
            bool retValue = false;

            try
            {
                retValue = true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : PreProcess1()", "ILBO0011", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
            return retValue;
        }

        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            // Returns true and leaves ex as passed.
            bool retValue = false;
            
            try
            {
                retValue = true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : PreProcess1()", "ILBO0011", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
            return retValue;
        }

        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            // PreProcess2 hooks report under ILBO0012 and return true on normal exit.
            bool retValue = false;

            try
            {
                retValue = true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : PreProcess2()", "ILBO0012", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
            return retValue;
        }

        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            // Returns true without reading htContextItems.
            bool retValue = false;

            try
            {
                retValue = true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : PreProcess2()", "ILBO0012", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
            return retValue;
        }

        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            // Same retValue pattern as PreProcess2_Start, so a normal return is true.
            bool retValue = false;

            try
            {
                retValue = true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : PreProcess2()", "ILBO0012", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
            return retValue;
        }

        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            // Returns true and leaves ex as passed.
            bool retValue = false;

            try
            {
                retValue = true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : PreProcess2()", "ILBO0012", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
            return retValue;
        }

        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            // PreProcess3 hooks report under ILBO0013 and return true on normal exit.
            bool retValue = false;

            try
            {
                retValue = true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : PreProcess3()", "ILBO0013", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
            return retValue;
        }

        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            // Returns true without reading htContextItems.
            bool retValue = false;

            try
            {
                retValue = true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : PreProcess3()", "ILBO0013", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
            return retValue;
        }

        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            // Same retValue pattern as the other PreProcess hooks, so a normal return is true.
            bool retValue = false;

            try
            {
                retValue = true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : PreProcess3()", "ILBO0013", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally{}
            return retValue;
        }

        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            // Returns true and leaves ex as passed.
            bool retValue = false;

            try
            {
                retValue = true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : PreProcess3()", "ILBO0013", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
               
                
            }
            return retValue;
        }

        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {

                // Returns null for every name, unlike the base GetContextValue, which returns
                // true, so the base method and its hooks give different results for the same name.
                return null;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {

                // Same null result as GetContextValue_Start, with sContextName left as passed.
                return null;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                // Returns null and leaves ex as passed.
                return null;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            // Stores nothing; sContextValue and htContextItems come back to the caller unchanged.
            try
            {
                
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            // Same as SetContextValue_Start; ILBO0015 and the message format match the base
            // method.
            try
            {
                
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            // ex is left as passed.
            try
            {
                
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // Adds nothing to nodeScreenInfo; ILBO0016 matches the base GetScreenData method.
            try
            {
                
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally 
            {
            }
        }

        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            // Same as GetScreenData_Start; the caller's node and table are left as passed.
            try
            {
                
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally 
            {
            }
        }

        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            // ex is left as passed.
            try
            {
                
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally 
            {
            }
        }

        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            // Unlike most hook families here, the GetTaskData hooks take no htContextItems; the
            // node and names are left as passed.
            try
            {
              
        }
            
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally 
            {
            }
        }
        
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            
            // Same as GetTaskData_Start, under ILBO0017.
            try
            {
                 
            
        }
            
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally 
            {
                
            }
        }
        
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            
            // ex is left as passed.
            try
            {
                 
            
        }
            
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally 
            {
                
            }
        }

        public string GetDisplayURL_Start(ref string sTabName)
        {
            // Returns an empty display URL for every tab, matching the base GetDisplayURL method.
            try
            {

                //Get the display URL
				return "";

            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            { 
            }
        }

        public string GetDisplayURL_End(ref string sTabName)
        {
            
            // Same empty URL as GetDisplayURL_Start.
            try
            {
                //Get the display URL 
				return "";

            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally 
            { 
            }

        }

        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            
            // Returns an empty URL and leaves ex as passed.
            try
            {
                //Get the display URL 
				return "";

            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally 
            { 
            }
        }
        public bool ExecuteService_Start(ref string sServiceName)
        {
            // The ExecuteService hooks report under ILBO0019 and return true for any service name;
            // sServiceName is left as passed.
            try
            {
                
                return true;

            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        public bool ExecuteService_End(ref string sServiceName)
        {

            // Same true result as ExecuteService_Start.
            try
            {
				return true;

            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }
        
          public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            // Returns true and leaves ex as passed.
            try
            {
				return true;
            }
            catch (Exception eG)
            {
                FillMessageObject("ScreenCallOutHandler : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", eG.Message);
                throw new Exception(eG.Message, eG);
            }
            finally
            {
            }
        }

        #endregion

        
        #region FillMessage Method

        /// <summary>
        /// Adds one entry to the session's message object with the error number, message text and
        /// method label in that order, followed by an empty string and "5"; it is the shared
        /// reporting step behind most catch blocks above.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Any failure in this lookup is caught and ignored, so reporting never raises an
            // exception of its own and the caller's rethrow or return false always follows.
            try
            {
                ISessionManager isManager;
                IMessage message;
                // HttpContext.Current is null outside a web request, a missing session key yields
                // null, and a stored object of another type fails the cast; each of these throws
                // and is swallowed by the empty catch, so no entry is added.
                isManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                message = isManager.GetMessageObject();
                // AddMessage is called once per report, so a failure inside a hook followed by a
                // failure in its base method adds two entries.
                message.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception) {
            }
        }

        #endregion

         }
}
