/*
 * Implements the screen contract (IILBO), a context store (IContext) and a set of callout hooks
 * (IIlboCallOut) for one screen, with each screen and callout member giving back a fixed value:
 * true for every bool member and for GetContextValue, 1 for instance counts, an empty string for
 * data items and URLs, and null for controls, variables and the GetContextValue_ hooks, while void
 * members do nothing. Each of those members wraps its body in the same try/catch: on an exception
 * it builds a text naming the method and its arguments and passes it with an error code to
 * FillMessageObject. FillMessageObject adds that text to the message object kept in the ASP.NET
 * session, and the member then rethrows a new Exception holding the original as its inner
 * exception. The PerformTask_ hooks differ by returning false instead of rethrowing. The
 * Constructor_ hooks differ by rethrowing without recording a message.
 */
using System;
using System.Xml;
using System.Collections;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;//For ILBO Web Callout

namespace App.Screens
{	
	/// <summary>
	/// Callers reach the screen through three interfaces at once. The plain members such as
	/// GetControl, PerformTask and PreProcess1 start their error text with ep_ui_prf, while the
	/// hooks in the callout region start theirs with dpvwmrent, so a recorded message shows which
	/// set raised it.
	/// </summary>
	public class IlboScreenHandler:IILBO, IContext, IIlboCallOut
	{
    /// <summary>
    /// Returns null for any control ID, so a caller must handle a null IControl.
    /// </summary>
    public IControl GetControl(string sControlID)
    {
        
        try
        {
            return null;
        }
        catch (Exception objEx)
        {
			    // Records the failure under code ILBO0004. For sControlID "btnSave" the text is
			    // ep_ui_prf : GetControl(sControlID = "btnSave").
			    FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", objEx.Message);

          // The wrap keeps the original as InnerException and copies its message, but the thrown
          // type becomes System.Exception, so a caller catching a narrower exception type will not
          // match it; every rethrow below behaves the same way.
          throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns an empty string for every link, item name and instance, including items passed
    /// earlier to SetDataItem.
    /// </summary>
    public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
    {
        
        try
        {
            return "";
        }
        catch (Exception objEx)
        {
				    // nInstance is a long and is concatenated without quotes, so instance 3
				    // appears as nInstance = 3 while the string arguments appear inside quotes.
				    FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", objEx.Message);

          throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Keeps nothing: the value passed in is not stored anywhere, and a later GetDataItem still
    /// gives an empty string.
    /// </summary>
    public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
    {
		
        try
        {
        }
        catch (Exception objEx)
        {
				    // The whole of sValue goes into the error text, so the recorded message grows
				    // with the value.
				    FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", objEx.Message);

          throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Takes no action on the tab name or the XML node it is given.
    /// </summary>
    public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
				    // OuterXml is read inside the catch. When nodeScreenInfo is null this throws a
				    // NullReferenceException, which leaves the catch in place of the original
				    // exception before FillMessageObject runs.
				    FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", objEx.Message);

          throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns null for every variable name.
    /// </summary>
    public IGlobalVariable GetVariable(string sVariable)
    {
      
        try
        {
            return null;
        }
        catch (Exception objEx)
        {
				    FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", objEx.Message);

          throw new Exception(objEx.Message, objEx);
        }
    }
	

    /// <summary>
    /// Reports success for every control and event and hands back an empty target URL.
    /// </summary>
    public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
    {
        // Assigned before the try so the out parameter already holds a value when the try returns,
        // as C# requires on every normal return.
        sTargetURL = "";
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
				    // Records under code ILBO0009. Unlike the PerformTask_ hooks further down,
				    // this member rethrows rather than returning false.
				    FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", objEx.Message);
          throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Reports one instance for every link and data item name, whatever was passed earlier to
    /// SetDataItem.
    /// </summary>
    public long GetDataItemInstances(string sLinkID, string sDataItemName)
    {
        
        try
        {
            return 1;
        }
        catch (Exception objEx)
        {
				    FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", objEx.Message);

          throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns true with no other action. The three PreProcess members record failures under
    /// ILBO0011, ILBO0012 and ILBO0013 in that order.
    /// </summary>
    public bool PreProcess1()
    {
        
        try
        {
            
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }
	
    /// <summary>
    /// Returns true with no other action. Failures are recorded under ILBO0012, the same code used
    /// by the PreProcess2_ hooks.
    /// </summary>
    public bool PreProcess2()
    {
        
        try
        {
            
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }
	
    /// <summary>
    /// Returns true with no other action. Failures are recorded under ILBO0013, the same code used
    /// by the PreProcess3_ hooks.
    /// </summary>
    public bool PreProcess3()
    {
        
        try
        {
            
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Does nothing. Its code ILBO0002 is also used by the three ResetControls_ hooks.
    /// </summary>
    public void ResetControls()
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
            FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Writes nothing into nodeScreenInfo and leaves the tab as given.
    /// </summary>
    public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
            // string.Concat over the array treats a null element as empty, so a null sTabName does
            // not throw here; a null nodeScreenInfo still throws on OuterXml. For tab "Main", the
            // text starts ep_ui_prf : GetScreenData(sTabName = "Main".
            string[] strContextInfo = { "ep_ui_prf : GetScreenData(sTabName = \"", sTabName, "\", nodeScreenInfo = \"", nodeScreenInfo.OuterXml, "\")" };
            FillMessageObject(string.Concat(strContextInfo), "ILBO0016", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Does nothing with the tab, task name or node.
    /// </summary>
    public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
            // Built like the text in GetScreenData, with sTaskName added between the tab name and
            // the node XML.
            string[] strContextInfo = { "ep_ui_prf : GetTaskData(sTabName = \"", sTabName, "\", sTaskName = \"", sTaskName, "\",  nodeScreenInfo = \"", nodeScreenInfo.OuterXml, "\" )" };
            FillMessageObject(string.Concat(strContextInfo), "ILBO0017", objEx.Message);
            throw new Exception(objEx.Message, objEx);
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
        catch (Exception objEx)
        {
            FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }
	
    /// <summary>
    /// Keeps nothing, so a later GetContextValue does not see the value passed here.
    /// </summary>
    public void SetContextValue(string sContextName, Object sContextValue)
    {
        

        try
        {
        }
        catch (Exception objEx)
        {
            // sContextValue is an object, so concatenation uses its ToString without quotes. A
            // null value leaves nothing after the equals sign, giving sContextValue = ).
            FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }
	
    /// <summary>
    /// Returns a boxed true for every name, including names never set. The GetContextValue_ hooks
    /// below return null instead.
    /// </summary>
    public Object GetContextValue(string sContextName)
    {
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    #region "Parameterized Web Service Callout methods : Start"

    /// <summary>
    /// Each Constructor_ hook returns true and leaves htContextItems unchanged. Their catch only
    /// wraps and rethrows, with no FillMessageObject call, so a failure there adds nothing to the
    /// session message object.
    /// </summary>
    public bool Constructor_Start(ref Hashtable htContextItems)
    {
        
        try
        {
            
            return true;
        }
        catch (Exception objEx)
        {
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns true and leaves the context table as passed; like the other Constructor_ hooks, a
    /// failure records no message.
    /// </summary>
    public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
    {
        
        try
        {
            
            return true;
        }
        catch (Exception objEx)
        {
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns true with the context table unchanged. Its catch wraps and rethrows without
    /// recording anything.
    /// </summary>
    public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
    {
        
        try
        {
        
            return true;
        }
        catch (Exception objEx)
        {
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns true. A failure is rethrown without any entry in the session message object.
    /// </summary>
    public bool Constructor_End(ref Hashtable htContextItems)
    {
      
      try
      {
          return true;
      }
      catch (Exception objEx)
      {
          throw new Exception(objEx.Message, objEx);
      }
    }

    /// <summary>
    /// Leaves htContextItems unchanged. The Start, End and ErrHdlr hooks for InitializeControls all
    /// record the same text and code ILBO0001, so a recorded message does not show which of the
    /// three raised it.
    /// </summary>
    public void InitializeControls_Start(ref Hashtable htContextItems)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
				    FillMessageObject("dpvwmrent : InitializeControls()", "ILBO0001", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Leaves the context table as passed; a failure is recorded with the same text and code as
    /// InitializeControls_Start.
    /// </summary>
    public void InitializeControls_End(ref Hashtable htContextItems)
    {
        try
        {
        }
        catch (Exception objEx)
        {
				    FillMessageObject("dpvwmrent : InitializeControls()", "ILBO0001", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Takes the context table and an exception by ref but leaves both as passed; a failure is
    /// recorded under ILBO0001.
    /// </summary>
    public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
    {
        try
        {
            
        }
        catch (Exception objEx)
        {
			      FillMessageObject("dpvwmrent : InitializeControls()", "ILBO0001", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Does nothing. It shares code ILBO0002 with ResetControls and with the other two
    /// ResetControls_ hooks.
    /// </summary>
    public void ResetControls_Start(ref Hashtable htContextItems)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
				    FillMessageObject("dpvwmrent : ResetControls()", "ILBO0002", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Leaves the context table unchanged. Failures are recorded under ILBO0002 with the dpvwmrent
    /// prefix.
    /// </summary>
    public void ResetControls_End(ref Hashtable htContextItems)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
				    FillMessageObject("dpvwmrent : ResetControls()", "ILBO0002", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Leaves its ref arguments as passed. Failures are recorded under the same text as the other
    /// ResetControls_ hooks.
    /// </summary>
    public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
				    FillMessageObject("dpvwmrent : ResetControls()", "ILBO0002", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Does nothing with the context table. All four AddViewInfo_ hooks record failures as
    /// dpvwmrent : AddViewInfo() with code ILBO0003.
    /// </summary>
    public void AddViewInfo_Start(ref Hashtable htContextItems)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
				    FillMessageObject("dpvwmrent : AddViewInfo()", "ILBO0003", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// The session manager and context arrive by ref, so assigning them here would replace the
    /// caller's references; this hook leaves both as passed.
    /// </summary>
    public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
				    FillMessageObject("dpvwmrent : AddViewInfo()", "ILBO0003", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Leaves the context table, session manager and context as given.
    /// </summary>
    public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
				    FillMessageObject("dpvwmrent : AddViewInfo()", "ILBO0003", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Leaves every ref argument, including the exception, as passed.
    /// </summary>
    public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
				    FillMessageObject("dpvwmrent : AddViewInfo()", "ILBO0003", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns null for any control ID. The three GetControl_ hooks share code ILBO0004 with
    /// GetControl.
    /// </summary>
    public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
    {
        
        try
        {
            return null;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns null and leaves sControlID as passed.
    /// </summary>
    public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
    {
        
        try
        {
            return null;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns null; the exception passed by ref is left as it came.
    /// </summary>
    public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
    {
        
        try
        {
            return null;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Every argument comes by ref; this hook leaves them all as passed and returns an empty
    /// string. Failures are recorded under ILBO0005.
    /// </summary>
    public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
    {
        
        try
        {
            return "";
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns an empty string whatever the link, item or instance.
    /// </summary>
    public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
    {
        
        try
        {
            return "";
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns an empty string and leaves the exception reference unchanged.
    /// </summary>
    public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
    {
        
        try
        {
            return "";
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Reports one instance for every link and item name. Failures are recorded under ILBO0006.
    /// </summary>
    public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
    {
        
        try
        {
            return 1;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Reports one instance, the same value as GetDataItemInstances and the Start hook.
    /// </summary>
    public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
    {
        
        try
        {
            return 1;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Reports one instance even though it is given an exception.
    /// </summary>
    public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
    {
        
        try
        {
            return 1;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Stores nothing; sValue and the other ref arguments stay as passed. Failures are recorded
    /// under ILBO0007 with sValue included in full.
    /// </summary>
    public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
    {
		
        try
        {
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Leaves the value and context table unchanged.
    /// </summary>
    public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Leaves all arguments, including the exception, as passed.
    /// </summary>
    public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Overloads GetVariable with a second parameter and ref modifiers, so a call must pass both by
    /// ref to reach this one. It returns null for every name and records failures under ILBO0008.
    /// </summary>
    public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
    {
        
        try
        {
            return null;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Unlike the other hooks, the PerformTask_ hooks absorb a failure: the catch records it under
    /// ILBO0009 and returns false with sTargetURL still empty.
    /// </summary>
    public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
    {
        // Set before the try so the catch can return false with the out parameter already
        // assigned, which C# requires on every normal return.
        sTargetURL = "";
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
          FillMessageObject("dpvwmrent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", objEx.Message);
          return false;
        }
    }

    /// <summary>
    /// Returns true. The context, session manager, message, launcher and broker arrive by ref and
    /// are left as passed.
    /// </summary>
    public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
    {
        // Assigned first so both the try's return and the catch's return false satisfy the out
        // rule.
        sTargetURL = "";
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
          FillMessageObject("dpvwmrent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", objEx.Message);

          return false;
        }
    }

    /// <summary>
    /// Returns true, so nothing here stops the service step; the ref arguments stay as passed.
    /// </summary>
    public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
    {
        sTargetURL = "";
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
          FillMessageObject("dpvwmrent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", objEx.Message);

          return false;
        }
    }

    /// <summary>
    /// bServiceResult comes in by ref and is left unchanged; the hook returns true whatever its
    /// value.
    /// </summary>
    public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
    {
        sTargetURL = "";
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
          FillMessageObject("dpvwmrent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", objEx.Message);

          return false;
        }
    }

    /// <summary>
    /// Returns true with an empty target URL, whatever bServiceResult holds.
    /// </summary>
    public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
    {
        sTargetURL = "";
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", objEx.Message);

          return false;
        }
    }

    /// <summary>
    /// Returns true with an empty URL even though it is given an exception.
    /// </summary>
    public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
    {
        sTargetURL = "";
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
          FillMessageObject("dpvwmrent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", objEx.Message);

          return false;
        }
    }

    /// <summary>
    /// Does nothing with the tab, node or context table. Like UpdateScreenData, its catch reads
    /// OuterXml, which throws when the node is null.
    /// </summary>
    public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Leaves the tab name, node and context table as passed.
    /// </summary>
    public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Leaves all ref arguments unchanged. Failures are recorded under ILBO0010.
    /// </summary>
    public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Leaves the exception and other arguments as passed.
    /// </summary>
    public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns true with the context table unchanged. Failures are recorded under ILBO0011.
    /// </summary>
    public bool PreProcess1_Start(ref Hashtable htContextItems)
    {
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : PreProcess1()", "ILBO0011", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns true.
    /// </summary>
    public bool PreProcess1_End(ref Hashtable htContextItems)
    {
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : PreProcess1()", "ILBO0011", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns true even though it is given an exception.
    /// </summary>
    public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
    {
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : PreProcess1()", "ILBO0011", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }
	
    /// <summary>
    /// Returns true. All four PreProcess2_ hooks record failures as dpvwmrent : PreProcess2() under
    /// ILBO0012.
    /// </summary>
    public bool PreProcess2_Start(ref Hashtable htContextItems)
    {
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : PreProcess2()", "ILBO0012", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns true and leaves the context table as passed.
    /// </summary>
    public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
    {
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : PreProcess2()", "ILBO0012", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }
	
    /// <summary>
    /// Returns true.
    /// </summary>
    public bool PreProcess2_End(ref Hashtable htContextItems)
    {
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : PreProcess2()", "ILBO0012", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }
	
    /// <summary>
    /// Returns true even though it is given an exception.
    /// </summary>
    public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
    {
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : PreProcess2()", "ILBO0012", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }
	
    /// <summary>
    /// Returns true. All four PreProcess3_ hooks record failures under ILBO0013.
    /// </summary>
    public bool PreProcess3_Start(ref Hashtable htContextItems)
    {
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : PreProcess3()", "ILBO0013", objEx.Message);
            throw new Exception(objEx.Message, objEx);

        }
    }


    /// <summary>
    /// Returns true with the context table unchanged.
    /// </summary>
    public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
    {
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : PreProcess3()", "ILBO0013", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }
	
    /// <summary>
    /// Returns true.
    /// </summary>
    public bool PreProcess3_End(ref Hashtable htContextItems)
    {
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : PreProcess3()", "ILBO0013", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns true even though it is given an exception.
    /// </summary>
    public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
    {
        
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : PreProcess3()", "ILBO0013", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }
	
    /// <summary>
    /// Returns null for every name, unlike GetContextValue, which returns true. Failures are
    /// recorded under ILBO0014.
    /// </summary>
    public Object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
    {
        
        try
        {
            return null;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns null.
    /// </summary>
    public Object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
    {
        
        try
        {
            return null;

        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns null and leaves the exception as passed.
    /// </summary>
    public Object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
    {
        
        try
        {
            return null;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Stores nothing in htContextItems. Failures are recorded under ILBO0015, with a null
    /// sContextValue shown as empty text.
    /// </summary>
    public void SetContextValue_Start(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems)
    {
		
        try
        {
        }
        catch (Exception objEx)
        {
			    FillMessageObject("dpvwmrent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Leaves the name, value and context table as passed.
    /// </summary>
    public void SetContextValue_End(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems)
    {
		
        try
        {
        }
        catch (Exception objEx)
        {
			    FillMessageObject("dpvwmrent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Leaves every ref argument unchanged.
    /// </summary>
    public void SetContextValue_ErrHdlr(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems, ref Exception ex)
    {
		
        try
        {
        }
        catch (Exception objEx)
        {
			    FillMessageObject("dpvwmrent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Writes nothing into the node. The error text is built with string.Concat as in GetScreenData
    /// and recorded under ILBO0016.
    /// </summary>
    public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
            string[] strContextInfo = { "dpvwmrent : GetScreenData(sTabName = \"", sTabName, "\", nodeScreenInfo = \"", nodeScreenInfo.OuterXml, "\")" };
            FillMessageObject(string.Concat(strContextInfo), "ILBO0016", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Leaves the tab name, node and context table unchanged.
    /// </summary>
    public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
            string[] strContextInfo = { "dpvwmrent : GetScreenData(sTabName = \"", sTabName, "\", nodeScreenInfo = \"", nodeScreenInfo.OuterXml, "\")" };
            FillMessageObject(string.Concat(strContextInfo), "ILBO0016", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Leaves all arguments, including the exception, as passed.
    /// </summary>
    public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
            string[] strContextInfo = { "dpvwmrent : GetScreenData(sTabName = \"", sTabName, "\", nodeScreenInfo = \"", nodeScreenInfo.OuterXml, "\")" };
            FillMessageObject(string.Concat(strContextInfo), "ILBO0016", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// The GetTaskData_, GetDisplayURL_ and ExecuteService_ hooks take no context table. This one
    /// leaves its three ref arguments unchanged and records failures under ILBO0017.
    /// </summary>
    public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
            string[] strContextInfo = { "dpvwmrent : GetTaskData(sTabName = \"", sTabName, "\", sTaskName = \"", sTaskName, "\",  nodeScreenInfo = \"", nodeScreenInfo.OuterXml, "\" )" };
            FillMessageObject(string.Concat(strContextInfo), "ILBO0017", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Leaves the tab name, task name and node as passed.
    /// </summary>
    public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
            string[] strContextInfo = { "dpvwmrent : GetTaskData(sTabName = \"", sTabName, "\", sTaskName = \"", sTaskName, "\",  nodeScreenInfo = \"", nodeScreenInfo.OuterXml, "\" )" };
            FillMessageObject(string.Concat(strContextInfo), "ILBO0017", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Leaves every argument, including the exception, unchanged.
    /// </summary>
    public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
    {
        
        try
        {
        }
        catch (Exception objEx)
        {
            string[] strContextInfo = { "dpvwmrent : GetTaskData(sTabName = \"", sTabName, "\", sTaskName = \"", sTaskName, "\",  nodeScreenInfo = \"", nodeScreenInfo.OuterXml, "\" )" };
            FillMessageObject(string.Concat(strContextInfo), "ILBO0017", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns an empty URL for any tab. Failures are recorded under ILBO0018.
    /// </summary>
    public string GetDisplayURL_Start(ref string sTabName)
    {
        
        try
        {
            return "";
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns an empty URL.
    /// </summary>
    public string GetDisplayURL_End(ref string sTabName)
    {
        
        try
        {
            return "";
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns an empty URL even though it is given an exception.
    /// </summary>
    public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
    {
        
        try
        {
            return "";
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", objEx.Message);

            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns true for any service name and leaves the name as passed. Failures are recorded under
    /// ILBO0019.
    /// </summary>
    public bool ExecuteService_Start(ref string sServiceName)
    {
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }

    }

    /// <summary>
    /// Returns true for any service name.
    /// </summary>
    public bool ExecuteService_End(ref string sServiceName)
    {
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    /// <summary>
    /// Returns true even though it is given an exception.
    /// </summary>
    public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
    {
        try
        {
            return true;
        }
        catch (Exception objEx)
        {
            FillMessageObject("dpvwmrent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", objEx.Message);
            throw new Exception(objEx.Message, objEx);
        }
    }

    #endregion

    #region Common methods
    //To capture the execution errors in the METHODS section, this function has been included
	  public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
	  {
		  // The try covers the whole lookup, and the empty catch drops any failure, so recording a
		  // message never throws into a caller's catch block and that caller's rethrow still runs.
		  try
		  {
              // Outside a request HttpContext.Current is null and this line throws. A missing
              // SessionManager key yields null and the next line throws instead. Either way the
              // catch drops the exception and nothing is recorded.
              ISessionManager oSManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
			  IMessage oMessage = oSManager.GetMessageObject();
			  // The arguments go in this order: error code, original message text, method context,
			  // an empty string and a fixed "5". For a GetVariable("x") failure that is ILBO0008,
			  // the exception message, and ep_ui_prf : GetVariable(sVariable = "x").
			  oMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
		  }
		  catch(Exception)
		  {
		  }

	  }

    #endregion
	}
}   
