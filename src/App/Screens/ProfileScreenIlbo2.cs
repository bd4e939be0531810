/*
 * Implements one screen object for the web runtime through three interfaces: IILBO entry points
 * for controls, data items, tasks and screen data; the IContext value accessors; and the
 * IIlboCallOut hook methods. Apart from FillMessageObject, each method's try block only returns a
 * fixed value: null controls and variables, empty strings, one data-item instance, true from task,
 * preprocess and service steps, and nothing at all from the setters. When a try block throws, most
 * catch blocks hand a method description and an error code to FillMessageObject, which adds a
 * message to the session's message object, and then rethrow a wrapped exception. The PerformTask
 * hooks instead report failure by returning false, and the Constructor hooks rethrow without
 * logging. The class declares no fields, so the only state it reaches is the ASP.NET session read
 * inside FillMessageObject.
 */
namespace App.Screens
{
	using System;
	using System.Collections;
	using System.Xml;
	using Ramco.VW.RT.Web.Core;
	using Ramco.VW.RT.Web.Controls;
	using Plf.Ramco.WebCallout.Interface;

	/// <summary>
	/// Carries two kinds of message prefix: the IILBO methods log under "ep_ui_prf : " while the
	/// callout hooks log under "ProfileScreenIlbo2 : ", so a search of the message object for one
	/// screen's errors has to match both prefixes.
	/// </summary>
	public class ProfileScreenIlbo2:IILBO,IContext,IIlboCallOut
	{
		#region IILBO interface methods Block

		/// <summary>
		/// Returns null for every control ID, so a caller that looks up a control here gets no
		/// control and must handle the null itself.
		/// </summary>
		public IControl GetControl(string sControlID)
		{
			try
			{
				return null;
			}
			catch(Exception ex)
			{
				// The description is built by plain concatenation; for sControlID "btnSave" it
				// reads ep_ui_prf : GetControl(sControlID = "btnSave"), and a null ID concatenates
				// as an empty string, giving sControlID = "".
				FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004", ex.Message);
				// Wrapping keeps the original exception as InnerException with the same message
				// text, but the thrown type becomes System.Exception, so callers catching a more
				// specific type will not match it.
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Returns an empty string for any link, item name and instance, so reads through this
		/// screen never yield a stored value.
		/// </summary>
		public string GetDataItem(string sLinkID,string sDataItemName,long nInstance)
		{
			try
			{
				return "";
			}
			catch(Exception ex)
			{
				// nInstance is a long and is formatted by concatenation, so instance 3 appears in
				// the message as nInstance = 3 without quotes, unlike the string arguments.
				FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Accepts the value and discards it; a following GetDataItem call still returns an empty
		/// string, because nothing is stored between calls.
		/// </summary>
		public void SetDataItem(string sLinkID,string sDataItemName,long nInstance,string sValue)
		{
			try
			{
				return;
			}
			catch(Exception ex)
			{
				// The full sValue text is copied into the logged description unchanged, so
				// whatever was being written ends up in the session's message object.
				FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Leaves nodeScreenInfo untouched, so the XML the caller passes in comes back exactly as
		/// it went in.
		/// </summary>
		public void UpdateScreenData(string sTabName,XmlNode nodeScreenInfo)
		{
			try
			{
				return;
			}
			catch(Exception ex)
			{
				// Building this description reads nodeScreenInfo.OuterXml, so a null node makes
				// the catch block itself raise a NullReferenceException in place of the wrapped
				// exception.
				FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Returns null for any variable name; this string-only overload is the IILBO member, and
		/// it is distinct from the callout overload that also takes the context hashtable by
		/// reference.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				return null;
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Reports success for every control and event without doing any work, and hands back an
		/// empty target URL.
		/// </summary>
		public bool PerformTask(string sControlID,string sEventName,string sEventDetails,out string sTargetURL)
		{
			// C# requires an out parameter to be assigned before the method can return normally;
			// assigning it ahead of the try keeps that rule satisfied on every path.
			sTargetURL="";
			try
			{
				//----TASK START-----
				return true;
				//----TASK END-----
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Reports exactly one instance for any link and item name, which matches GetDataItem
		/// answering for any instance number.
		/// </summary>
		public long GetDataItemInstances(string sLinkID,string sDataItemName)
		{
			try
			{
				return 1;
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Returns true without doing any work; PreProcess2 and PreProcess3 below have the same
		/// shape and differ only in the error code they log.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				//----TASK START-----
				return true;
				//----TASK END-----
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : PreProcess1()","ILBO0011", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public bool PreProcess2()
		{
			try
			{
				//----TASK START-----
				return true;
				//----TASK END-----
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : PreProcess2()","ILBO0012", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public bool PreProcess3()
		{
			try
			{
				//----TASK START-----
				return true;
				//----TASK END-----
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : PreProcess3()","ILBO0013", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Has nothing to reset, because the class holds no controls or fields; the catch logs
		/// under the same code as the ResetControls callout hooks.
		/// </summary>
		public void ResetControls()
		{
			try
			{
				//Code for Screen ep_ui_prf
				return;
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : ResetControls()","ILBO0002", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Adds nothing to nodeScreenInfo, so the caller's XML node keeps whatever content it
		/// already had.
		/// </summary>
		public void GetScreenData(string sTabName,XmlNode nodeScreenInfo)
		{
			try
			{
				return;
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Adds no task data to nodeScreenInfo for any tab or task name, and the node is left as it
		/// was passed in.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			try
			{
				return;
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Returns an empty URL for every tab name.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				return "";
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Discards the context name and value; the class keeps no store for them, and
		/// GetContextValue does not read any.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				return;
			}
			catch(Exception ex)
			{
				// sContextValue is an object, so concatenation calls its ToString; a null value
				// appears as sContextValue = with nothing after it.
				FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Returns a boxed true for any name, not null, so callers casting the result to bool get
		/// true; the GetContextValue callout hooks further down return null instead.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		#endregion IILBO interface methods Block

		#region IIlboCallOut interface methods Block

		/// <summary>
		/// Returns true and leaves htContextItems unchanged; the three Constructor hooks below have
		/// the same body.
		/// </summary>
		public bool Constructor_Start(ref Hashtable htContextItems)
		{
			try
			{
			return true;
			}
			catch(Exception ex)
			{
				 // Unlike the other catches, the Constructor hooks rethrow without calling
				 // FillMessageObject, so a failure here adds no entry to the session's message
				 // object.
				 throw new Exception(ex.Message,ex);
			}
		}

		public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
		{
			try
			{
			return true;
			}
			catch(Exception ex)
			{
				 throw new Exception(ex.Message,ex);
			}
		}

		public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
		{
			try
			{
			return true;
			}
			catch(Exception ex)
			{
				 throw new Exception(ex.Message,ex);
			}
		}

		public bool Constructor_End(ref Hashtable htContextItems)
		{
			try
			{
			return true;
			}
			catch(Exception ex)
			{
				 throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// The InitializeControls hooks all log under the same description and the same error code,
		/// so the log alone does not show which of Start, End or ErrHdlr failed.
		/// </summary>
		public void InitializeControls_Start(ref Hashtable htContextItems)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "InitializeControls" + "()","ILBO0001", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public void InitializeControls_End(ref Hashtable htContextItems)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "InitializeControls" + "()","ILBO0001", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Receives the exception that is being handled as exx by reference, but returns without
		/// reading or replacing it; a local named ex catches any failure of the hook itself.
		/// </summary>
		public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "InitializeControls" + "()","ILBO0001", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// The ResetControls hooks share one description and one error code with the IILBO
		/// ResetControls method, so their log entries differ only in prefix.
		/// </summary>
		public void ResetControls_Start(ref Hashtable htContextItems)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "ResetControls" + "()","ILBO0002", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public void ResetControls_End(ref Hashtable htContextItems)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "ResetControls" + "()","ILBO0002", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "ResetControls" + "()","ILBO0002", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public void AddViewInfo_Start(ref Hashtable htContextItems)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "AddViewInfo" + "()","ILBO0003", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// The session manager and context are passed by reference, so a hook could replace the
		/// caller's instances; this body returns without touching them.
		/// </summary>
		public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "AddViewInfo" + "()","ILBO0003", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "AddViewInfo" + "()","ILBO0003", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Receives the caller's session manager, context and exception by reference and returns
		/// without reading or reassigning any of them.
		/// </summary>
		public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "AddViewInfo" + "()","ILBO0003", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// sControlID is a ref parameter, so a hook could rewrite the ID seen by the caller; this
		/// one returns null and leaves the ID unchanged.
		/// </summary>
		public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
		{
			try
			{
			return null;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetControl(sControlID = \"" + sControlID + "\")","ILBO0004", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
		{
			try
			{
			return null;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetControl(sControlID = \"" + sControlID + "\")","ILBO0004", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Returns null whatever exception is passed in exx, so the result carries no control and
		/// gives no sign of the original failure.
		/// </summary>
		public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
		{
			try
			{
			return null;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetControl(sControlID = \"" + sControlID + "\")","ILBO0004", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Returns an empty string and leaves all four ref arguments, including the instance
		/// number, unchanged.
		/// </summary>
		public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
		{
			try
			{
			return "";
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
		{
			try
			{
			return "";
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
			return "";
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Reports one instance, matching the IILBO GetDataItemInstances method.
		/// </summary>
		public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
		{
			try
			{
			return 1;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
		{
			try
			{
			return 1;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Returns the same count of one whether or not an exception is passed in exx.
		/// </summary>
		public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
			return 1;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// All SetDataItem hooks log sValue as part of the description, so the value being written
		/// appears in the message text.
		/// </summary>
		public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Here the naming is reversed: ex is the incoming exception being handled, while exx is
		/// the local that catches a failure of this hook and supplies the logged message.
		/// </summary>
		public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			return ;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// This overload takes its name by reference together with the context hashtable, which
		/// distinguishes it from the IILBO GetVariable(string); both return null.
		/// </summary>
		public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
		{
			try
			{
			return null;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Every PerformTask hook assigns sTargetURL before its try, because the catch returns
		/// false instead of throwing, and that return also needs the out parameter assigned.
		/// </summary>
		public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
		{
			sTargetURL="";
			try
			{
			return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009", ex.Message);
				// Returning false rather than rethrowing means a failure here reaches the caller
				// only as a false result plus the logged message.
				return false;
			}
		}

   	/// <summary>
   	/// Receives the context, session manager, message object, screen launcher and data broker by
   	/// reference and returns true without using any of them.
   	/// </summary>
   	public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL="";
			try
			{
			return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009", ex.Message);
				return false;
			}
		}

		public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL="";
			try
			{
			return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009", ex.Message);
				return false;
			}
		}

		/// <summary>
		/// bServiceResult is passed by reference and left as it came, so the service outcome seen
		/// by the caller is not altered by this hook.
		/// </summary>
		public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL="";
			try
			{
			return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009", ex.Message);
				return false;
			}
		}

		public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL="";
			try
			{
			return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009", ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Returns true even though it is given an exception, so this hook does not itself turn the
		/// task into a failure.
		/// </summary>
		public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
		{
			sTargetURL="";
			try
			{
			return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009", exx.Message);
				return false;
			}
		}

		/// <summary>
		/// The UpdateScreenData hooks share the precondition of the IILBO method: a null
		/// nodeScreenInfo makes any of their catch blocks raise NullReferenceException while
		/// building the message.
		/// </summary>
		public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}
		/// <summary>
		/// Returns without acting for any tab name and leaves the tab name and node unchanged.
		/// </summary>
		public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			return ;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// The PreProcess1 hooks all return true; a caller combining their results therefore never
		/// sees a false from this screen.
		/// </summary>
		public bool PreProcess1_Start(ref Hashtable htContextItems)
		{
			try
			{
			return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "PreProcess1" + "()","ILBO0011", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public bool PreProcess1_End(ref Hashtable htContextItems)
		{
			try
			{
			return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "PreProcess1" + "()","ILBO0011", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "PreProcess1" + "()","ILBO0011", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		public bool PreProcess2_Start(ref Hashtable htContextItems)
		{
			try
			{
			return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "PreProcess2" + "()","ILBO0012", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// PreProcess2 and PreProcess3 each have an After_ExecuteService hook that PreProcess1
		/// lacks, and all of these hooks return true.
		/// </summary>
		public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
		{
			try
			{
			return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "PreProcess2" + "()","ILBO0012", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}
		public bool PreProcess2_End(ref Hashtable htContextItems)
		{
			try
			{
			return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "PreProcess2" + "()","ILBO0012", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "PreProcess2" + "()","ILBO0012", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		public bool PreProcess3_Start(ref Hashtable htContextItems)
		{
			try
			{
			return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "PreProcess3" + "()","ILBO0013", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
		{
			try
			{
			return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "PreProcess3" + "()","ILBO0013", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public bool PreProcess3_End(ref Hashtable htContextItems)
		{
			try
			{
			return true;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "PreProcess3" + "()","ILBO0013", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "PreProcess3" + "()","ILBO0013", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Returns null, unlike the IILBO GetContextValue, which returns true for the same name.
		/// </summary>
		public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
		{
			try
			{
			return null;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
		{
			try
			{
			return null;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		/// <summary>
		/// Returns null no matter which exception is passed in ex.
		/// </summary>
		public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			return null;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// The value arrives by reference, so a hook could substitute a different object before the
		/// caller uses it; this one leaves it as passed.
		/// </summary>
		public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			return ;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Leaves both the tab name and the node unchanged, so the screen data the caller collects
		/// is not affected.
		/// </summary>
		public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			return ;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// The GetTaskData hooks take no context hashtable, only the tab, task and node, so they
		/// have no shared context items to read or update.
		/// </summary>
		public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{
			try
			{
			return ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
		{
			try
			{
			return ;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )","ILBO0017", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Returns an empty URL; the GetDisplayURL hooks, like the GetTaskData ones, receive no
		/// context hashtable.
		/// </summary>
		public string GetDisplayURL_Start(ref string sTabName)
		{
			try
			{
			return "";
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public string GetDisplayURL_End(ref string sTabName)
		{
			try
			{
			return "";
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
		{
			try
			{
			return "";
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Returns true for any service name; the ExecuteService hooks log under their own error
		/// code and have no matching IILBO method in this class.
		/// </summary>
		public bool ExecuteService_Start(ref string sServiceName)
		{
			try
			{
			return true ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public bool ExecuteService_End(ref string sServiceName)
		{
			try
			{
			return true ;
			}
			catch(Exception ex)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019", ex.Message);
				throw new Exception(ex.Message,ex);
			}
		}

		public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
		{
			try
			{
			return true ;
			}
			catch(Exception exx)
			{
				FillMessageObject("ProfileScreenIlbo2 : " + "ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}

		 /// <summary>
		 /// Public and shared by the catch blocks: it looks up the session's message object and
		 /// adds one message to it with the given error number, error text and method description.
		 /// </summary>
		 public void FillMessageObject ( string sMethod, string sErrNumber , string sErrMessage )
         {
		         // The whole lookup sits inside a catch-all, so a failure here cannot replace the
		         // exception the calling catch block is about to wrap or the false it is about to
		         // return.
		         try
		         {
					// HttpContext.Current is null when there is no current request, and the as
					// cast yields null if the SessionManager entry is missing or of another type;
					// either case throws on the next use and is absorbed by the empty catch.
					ISessionManager Isession = System.Web.HttpContext.Current.Session["SessionManager"] as ISessionManager;
                    // Calls the session manager's GetMessageObject, and the message is added to
                    // the object it returns.
                    IMessage Imsg = Isession.GetMessageObject();
                    // Passes the error number first, then the message text, then the method
                    // description, then an empty string and "5"; the other callers' argument order
                    // matters because every parameter here is a plain string.
                    Imsg.AddMessage(sErrNumber, sErrMessage,sMethod,string.Empty,"5");
                  }
               catch(Exception)
               {
		         }
          }
		#endregion IIlboCallOut interface methods Block
	}
}
