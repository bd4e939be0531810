// Example host: does the Ramco VirtualWorks web runtime's part for one request of the screen ep_ui_prf, calling the
// callout class named on the command line through IILBO, IContext and IIlboCallOut, and prints each call with its answer.
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Core.Internals;
using Plf.Ramco.WebCallout.Interface;

namespace Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no argument the name is empty, and the lookup still goes ahead. The argument
            // must be the namespace-qualified class name, because the assembly name App.Screens is
            // appended to form an assembly-qualified name. Passing false for throwOnError makes a
            // class that cannot be found come back as null, so the check below catches it.
            string className = args.Length > 0 ? args[0] : "";
            Type calloutType = Type.GetType(className + ", App.Screens", false);
            if (calloutType == null)
            {
                Console.WriteLine("No callout class named '" + className + "' in App.Screens");
                return 1;
            }

            // HttpContext.Current is set before any callout object exists, so callout code that
            // reads the current request sees this one. Whatever is written to the response goes to
            // TextWriter.Null and is discarded.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/ep_ui_prf", ""), new HttpResponse(TextWriter.Null));
            // Without this, HttpContext.Current.Session would be null and the store on the next
            // lines would fail. The container is a new, writable, in-process session with a
            // timeout argument of 20 and cookie mode.
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("ep_ui_prf_session",
                new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            ISessionManager sessionManager = new SessionManager();
            // The manager is stored under the key "SessionManager" before the callout class is
            // created, so a constructor that looks it up in the session finds it. The same
            // instance is later passed by ref to the context hooks.
            HttpContext.Current.Session["SessionManager"] = sessionManager;

            // The callout class needs a public parameterless constructor, or
            // Activator.CreateInstance throws.
            object callout = Activator.CreateInstance(calloutType);
            // One object is cast to three interfaces. If the class lacks any of them, an
            // InvalidCastException ends the run before any hook is called.
            IILBO ilbo = (IILBO)callout;
            IContext context = (IContext)callout;
            IIlboCallOut callOut = (IIlboCallOut)callout;
            Console.WriteLine("Callout class: " + calloutType.FullName);

            // This single Hashtable goes by ref to most hooks. The lambdas capture the variable
            // rather than its value, so a hook that replaces the table changes what every later
            // call receives.
            Hashtable items = new Hashtable();
            // These start as null and are passed by ref. A hook that assigns them hands the new
            // values to every later hook.
            IContext sessionContext = null;
            IMessage message = sessionManager.GetMessageObject();
            IScreenObjectLauncher launcher = null;
            IDataBroker dataBroker = null;

            // The constructor hooks are called in this fixed order. A lambda whose method returns
            // void binds to the Action overload of Call, and one whose method returns a value
            // binds to the Func overload.
            Call("Constructor_Start", () => callOut.Constructor_Start(ref items));
            Call("AddViewInfo_Start", () => callOut.AddViewInfo_Start(ref items));
            Call("AddViewInfo_After_Context", () => callOut.AddViewInfo_After_Context(ref items, ref sessionManager, ref sessionContext));
            Call("AddViewInfo_End", () => callOut.AddViewInfo_End(ref items, ref sessionManager, ref sessionContext));
            Call("Constructor_After_AddViewInfo", () => callOut.Constructor_After_AddViewInfo(ref items));
            Call("InitializeControls_Start", () => callOut.InitializeControls_Start(ref items));
            Call("InitializeControls_End", () => callOut.InitializeControls_End(ref items));
            Call("Constructor_After_InitializeControls", () => callOut.Constructor_After_InitializeControls(ref items));
            Call("Constructor_End", () => callOut.Constructor_End(ref items));

            // These are fixed values for one data item, and the instance number is 1.
            string linkID = "1", dataItem = "ep_ui_prf_username", value = "ramco", controlID = "ep_ui_prf_ctrl", variable = "ep_ui_prf_var";
            long instance = 1;
            // Because the locals are captured, a change a _Start hook makes through ref reaches
            // the interface call and the _End hook. For instance, if SetDataItem_Start sets value
            // to "x", SetDataItem stores "x" instead of "ramco".
            Call("SetDataItem_Start", () => callOut.SetDataItem_Start(ref linkID, ref dataItem, ref instance, ref value, ref items));
            Call("SetDataItem", () => ilbo.SetDataItem(linkID, dataItem, instance, value));
            Call("SetDataItem_End", () => callOut.SetDataItem_End(ref linkID, ref dataItem, ref instance, ref value, ref items));
            Call("GetDataItem_Start", () => callOut.GetDataItem_Start(ref linkID, ref dataItem, ref instance, ref items));
            Call("GetDataItem", () => ilbo.GetDataItem(linkID, dataItem, instance));
            Call("GetDataItem_End", () => callOut.GetDataItem_End(ref linkID, ref dataItem, ref instance, ref items));
            Call("GetDataItemInstances_Start", () => callOut.GetDataItemInstances_Start(ref linkID, ref dataItem, ref items));
            Call("GetDataItemInstances", () => ilbo.GetDataItemInstances(linkID, dataItem));
            Call("GetDataItemInstances_End", () => callOut.GetDataItemInstances_End(ref linkID, ref dataItem, ref items));
            Call("GetControl_Start", () => callOut.GetControl_Start(ref items, ref controlID));
            Call("GetControl", () => ilbo.GetControl(controlID));
            Call("GetControl_End", () => callOut.GetControl_End(ref items, ref controlID));
            // GetVariable has no start or end hook, so the callout's version and the interface
            // version are called one after the other.
            Call("GetVariable (callout)", () => callOut.GetVariable(ref variable, ref items));
            Call("GetVariable", () => ilbo.GetVariable(variable));

            // The screen node is the root element of a one-element document. It is shared by ref
            // across the screen and task hooks, and tabName starts empty.
            XmlDocument screen = new XmlDocument();
            screen.LoadXml("<screen name=\"ep_ui_prf\"/>");
            XmlNode screenInfo = screen.DocumentElement;
            string tabName = "", taskName = "ep_ui_prf_save", serviceName = "ep_ui_prf_srv";
            Call("UpdateScreenData_Start", () => callOut.UpdateScreenData_Start(ref tabName, ref screenInfo, ref items));
            Call("UpdateScreenData_Inside_SelectCase_TabName", () => callOut.UpdateScreenData_Inside_SelectCase_TabName(ref tabName, ref screenInfo, ref items));
            Call("UpdateScreenData", () => ilbo.UpdateScreenData(tabName, screenInfo));
            Call("UpdateScreenData_End", () => callOut.UpdateScreenData_End(ref tabName, ref screenInfo, ref items));
            Call("GetScreenData_Start", () => callOut.GetScreenData_Start(ref tabName, ref screenInfo, ref items));
            Call("GetScreenData", () => ilbo.GetScreenData(tabName, screenInfo));
            Call("GetScreenData_End", () => callOut.GetScreenData_End(ref tabName, ref screenInfo, ref items));
            // The task-data hooks take no items table.
            Call("GetTaskData_Start", () => callOut.GetTaskData_Start(ref tabName, ref taskName, ref screenInfo));
            Call("GetTaskData", () => ilbo.GetTaskData(tabName, taskName, screenInfo));
            Call("GetTaskData_End", () => callOut.GetTaskData_End(ref tabName, ref taskName, ref screenInfo));
            Call("GetDisplayURL_Start", () => callOut.GetDisplayURL_Start(ref tabName));
            Call("GetDisplayURL", () => ilbo.GetDisplayURL(tabName));
            Call("GetDisplayURL_End", () => callOut.GetDisplayURL_End(ref tabName));

            string contextName = "ep_ui_prf_context";
            object contextValue = "ramco";
            Call("SetContextValue_Start", () => callOut.SetContextValue_Start(ref contextName, ref contextValue, ref items));
            Call("SetContextValue", () => context.SetContextValue(contextName, contextValue));
            Call("SetContextValue_End", () => callOut.SetContextValue_End(ref contextName, ref contextValue, ref items));
            Call("GetContextValue_Start", () => callOut.GetContextValue_Start(ref contextName, ref items));
            Call("GetContextValue", () => context.GetContextValue(contextName));
            Call("GetContextValue_End", () => callOut.GetContextValue_End(ref contextName, ref items));

            Call("PreProcess1_Start", () => callOut.PreProcess1_Start(ref items));
            Call("PreProcess1", () => ilbo.PreProcess1());
            Call("PreProcess1_End", () => callOut.PreProcess1_End(ref items));
            Call("PreProcess2_Start", () => callOut.PreProcess2_Start(ref items));
            Call("PreProcess2", () => ilbo.PreProcess2());
            // The _After_ExecuteService hooks run right after PreProcess2 and PreProcess3 return;
            // Main runs no service of its own between them.
            Call("PreProcess2_After_ExecuteService", () => callOut.PreProcess2_After_ExecuteService(ref items));
            Call("PreProcess2_End", () => callOut.PreProcess2_End(ref items));
            Call("PreProcess3_Start", () => callOut.PreProcess3_Start(ref items));
            Call("PreProcess3", () => ilbo.PreProcess3());
            Call("PreProcess3_After_ExecuteService", () => callOut.PreProcess3_After_ExecuteService(ref items));
            Call("PreProcess3_End", () => callOut.PreProcess3_End(ref items));

            // targetURL is never assigned here. Each call that takes it as out must assign it.
            string eventName = "ep_ui_prf_save_click", eventDetails = "", targetURL;
            bool serviceResult = false;
            Call("PerformTask_Start", () => callOut.PerformTask_Start(controlID, eventName, eventDetails, out targetURL, ref items));
            Call("PerformTask", () => ilbo.PerformTask(controlID, eventName, eventDetails, out targetURL));
            Call("PerformTask_After_Context", () => callOut.PerformTask_After_Context(controlID, eventName, eventDetails, out targetURL, ref items,
                ref sessionContext, ref sessionManager, ref message, ref launcher, ref dataBroker));
            Call("PerformTask_Before_ExecuteService", () => callOut.PerformTask_Before_ExecuteService(controlID, eventName, eventDetails, out targetURL, ref items,
                ref sessionContext, ref sessionManager, ref message, ref launcher, ref dataBroker));
            // The value of the assignment is the bool, so Call prints True or False.
            // ExecuteService_End overwrites the value from ExecuteService_Start, and the later
            // PerformTask hooks receive that last value by ref.
            Call("ExecuteService_Start", () => serviceResult = callOut.ExecuteService_Start(ref serviceName));
            Call("ExecuteService_End", () => serviceResult = callOut.ExecuteService_End(ref serviceName));
            Call("PerformTask_After_ExecuteService", () => callOut.PerformTask_After_ExecuteService(controlID, eventName, eventDetails, out targetURL, ref items,
                ref sessionContext, ref sessionManager, ref message, ref launcher, ref dataBroker, ref serviceResult));
            Call("PerformTask_End", () => callOut.PerformTask_End(controlID, eventName, eventDetails, out targetURL, ref items,
                ref sessionContext, ref sessionManager, ref message, ref launcher, ref dataBroker, ref serviceResult));

            Call("ResetControls_Start", () => callOut.ResetControls_Start(ref items));
            Call("ResetControls", () => ilbo.ResetControls());
            Call("ResetControls_End", () => callOut.ResetControls_End(ref items));

            // The error is built here rather than caught from a failed call. It reads serviceName
            // after the ExecuteService hooks, so a hook that renamed the service through ref
            // changes the message.
            Exception error = new Exception("Service " + serviceName + " failed");
            // error is passed by ref, and FillMessageObject reads error.Message afterwards. A
            // replacement exception set by the hook is therefore the one whose text is used.
            Call("PerformTask_ErrHdlr", () => callOut.PerformTask_ErrHdlr(controlID, eventName, eventDetails, out targetURL, ref items, ref error));
            // With unchanged values, the first argument is: ep_ui_prf : PerformTask(sControlID =
            // "ep_ui_prf_ctrl").
            Call("FillMessageObject", () => callOut.FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + controlID + "\")", "ILBO0009", error.Message));

            // The message object may have been replaced by a PerformTask hook through ref. If it
            // is not the concrete Message type, the cast throws. Each record's fields are joined
            // with " | ", so a record {"a", "b"} prints as "Message: a | b".
            foreach (string[] record in ((Message)message).Records)
            {
                Console.WriteLine("Message: " + string.Join(" | ", record));
            }
            return 0;
        }

        /// <summary>
        /// This overload prints a call's result after the call returns. An exception thrown by the
        /// call is not caught, so it ends Main and no line is printed for that call.
        /// </summary>
        private static void Call(string name, Func<object> call)
        {
            object answer = call();
            // A null result prints as null, a string is quoted, and anything else uses ToString.
            // For example, "ramco" prints as GetDataItem -> "ramco", and a true bool prints as ->
            // True.
            Console.WriteLine(name + " -> " + (answer == null ? "null" : answer is string ? "\"" + answer + "\"" : answer.ToString()));
        }

        /// <summary>
        /// This overload is used for void hooks and prints (void) once the call returns. An
        /// exception ends the run just as in the other overload.
        /// </summary>
        private static void Call(string name, Action call)
        {
            call();
            Console.WriteLine(name + " -> (void)");
        }
    }
}
