/*
 * Checks seven callout classes from the App.Screens assembly against what the runtime needs from
 * them. Each class is created by name through reflection and the one object is cast to
 * IIlboCallOut and to IILBO or IContext, so a class must implement all three interfaces. Each
 * theory runs the hooks in wrap order, with the Start hook before the wrapped method and the End
 * hook after it. It then asserts fixed defaults: true from the bool hooks, empty strings, an
 * instance count of 1, and null controls, variables and callout context values. The last theory
 * passes one exception to every error handler and checks that FillMessageObject posts a message
 * only when an HTTP session holds the session manager.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Core.Internals;
using Xunit;

namespace App.Screens.Tests
{
    // Each job of the seven callout classes, as the runtime calls it: the class created by name, then used through its interfaces.
    public class CalloutTests
    {
        /// <summary>
        /// Each string is one theory row, so every test below runs once per class. The type lookup
        /// is case-sensitive, so two entries that differ only in letter case name two different
        /// types.
        /// </summary>
        public static TheoryData<string> CalloutClasses = new TheoryData<string>
        {
            "App.Screens.ProfileIlboHandler", "App.Screens.ScreenCalloutHandler", "App.Screens.ScreenCallOutHandler", "App.Screens.ProfileScreenIlbo",
            "App.Screens.ProfileScreenIlbo2", "App.Screens.IlboScreenHandler", "App.Screens.ScreenEventHandler",
        };

        /// <summary>
        /// xUnit creates a new test-class instance for each theory row, so every row starts with an
        /// empty context table.
        /// </summary>
        private Hashtable items = new Hashtable();
        /// <summary>
        /// These values are fields rather than locals or constants because the hooks take them by
        /// ref. If a hook changed one, every later call in the same test would receive the changed
        /// value.
        /// </summary>
        private string linkID = "1", dataItem = "ep_ui_prf_username", value = "ramco", controlID = "ep_ui_prf_ctrl", tabName = "", taskName = "ep_ui_prf_save";
        private long instance = 1;
        /// <summary>
        /// The element is created by a throwaway XmlDocument and never appended, so the screen
        /// hooks receive a detached, empty node.
        /// </summary>
        private XmlNode screenInfo = new XmlDocument().CreateElement("screen");
        /// <summary>
        /// This one exception goes to every error handler, and its Message becomes the message text
        /// in the record checked at the end.
        /// </summary>
        private Exception error = new Exception("Service ep_ui_prf_srv failed");

        private static object Create(string className)
        {
            // The assembly-qualified name and throwOnError true make a missing class fail the test
            // at once instead of returning null. Activator.CreateInstance also needs a public
            // parameterless constructor.
            return Activator.CreateInstance(Type.GetType(className + ", App.Screens", true));
        }

        [Theory, MemberData(nameof(CalloutClasses))]
        public void ConstructionCalloutsLetTheRuntimeGoOn(string className)
        {
            // The session context stays null, so the AddViewInfo hooks must accept a null IContext
            // passed by ref.
            IIlboCallOut callOut = (IIlboCallOut)Create(className);
            ISessionManager sessionManager = new SessionManager();
            IContext sessionContext = null;

            // Each Constructor hook's bool result is asserted true. The AddViewInfo and
            // InitializeControls hooks sit between them, in the order they would wrap the
            // constructor's steps.
            Assert.True(callOut.Constructor_Start(ref items));
            callOut.AddViewInfo_Start(ref items);
            callOut.AddViewInfo_After_Context(ref items, ref sessionManager, ref sessionContext);
            callOut.AddViewInfo_End(ref items, ref sessionManager, ref sessionContext);
            Assert.True(callOut.Constructor_After_AddViewInfo(ref items));
            callOut.InitializeControls_Start(ref items);
            callOut.InitializeControls_End(ref items);
            Assert.True(callOut.Constructor_After_InitializeControls(ref items));
            Assert.True(callOut.Constructor_End(ref items));
        }

        [Theory, MemberData(nameof(CalloutClasses))]
        public void DataItemsAndControlsGiveTheirDefaults(string className)
        {
            object callout = Create(className);
            IILBO ilbo = (IILBO)callout;
            IIlboCallOut callOut = (IIlboCallOut)callout;

            // Every ILBO call is wrapped between its Start and End hooks on the same object, as
            // the runtime would do.
            callOut.SetDataItem_Start(ref linkID, ref dataItem, ref instance, ref value, ref items);
            ilbo.SetDataItem(linkID, dataItem, instance, value);
            callOut.SetDataItem_End(ref linkID, ref dataItem, ref instance, ref value, ref items);
            // The value "ramco" was just set, yet the Start hook, the ILBO read and the End hook
            // must each return an empty string. Nothing written by SetDataItem is expected to be
            // read back.
            Assert.Equal("", callOut.GetDataItem_Start(ref linkID, ref dataItem, ref instance, ref items));
            Assert.Equal("", ilbo.GetDataItem(linkID, dataItem, instance));
            Assert.Equal("", callOut.GetDataItem_End(ref linkID, ref dataItem, ref instance, ref items));
            // The count must be 1 from all three calls, even though no data item holds a stored
            // value.
            Assert.Equal(1, callOut.GetDataItemInstances_Start(ref linkID, ref dataItem, ref items));
            Assert.Equal(1, ilbo.GetDataItemInstances(linkID, dataItem));
            Assert.Equal(1, callOut.GetDataItemInstances_End(ref linkID, ref dataItem, ref items));
            Assert.Null(callOut.GetControl_Start(ref items, ref controlID));
            Assert.Null(ilbo.GetControl(controlID));
            Assert.Null(callOut.GetControl_End(ref items, ref controlID));
            // GetVariable has no Start or End pair. The data item name is reused as the variable
            // name, and both the hook and the ILBO must return null.
            Assert.Null(callOut.GetVariable(ref dataItem, ref items));
            Assert.Null(ilbo.GetVariable(dataItem));
        }

        [Theory, MemberData(nameof(CalloutClasses))]
        public void ScreenDataIsTakenAndGivenWithNoDisplayURL(string className)
        {
            object callout = Create(className);
            IILBO ilbo = (IILBO)callout;
            IIlboCallOut callOut = (IIlboCallOut)callout;

            // The Inside_SelectCase_TabName hook runs after Start and before the ILBO method.
            callOut.UpdateScreenData_Start(ref tabName, ref screenInfo, ref items);
            callOut.UpdateScreenData_Inside_SelectCase_TabName(ref tabName, ref screenInfo, ref items);
            ilbo.UpdateScreenData(tabName, screenInfo);
            callOut.UpdateScreenData_End(ref tabName, ref screenInfo, ref items);
            callOut.GetScreenData_Start(ref tabName, ref screenInfo, ref items);
            ilbo.GetScreenData(tabName, screenInfo);
            callOut.GetScreenData_End(ref tabName, ref screenInfo, ref items);
            // The GetTaskData hooks, unlike the other screen hooks, take no context table.
            callOut.GetTaskData_Start(ref tabName, ref taskName, ref screenInfo);
            ilbo.GetTaskData(tabName, taskName, screenInfo);
            callOut.GetTaskData_End(ref tabName, ref taskName, ref screenInfo);
            // No display URL is given: all three calls must return an empty string.
            Assert.Equal("", callOut.GetDisplayURL_Start(ref tabName));
            Assert.Equal("", ilbo.GetDisplayURL(tabName));
            Assert.Equal("", callOut.GetDisplayURL_End(ref tabName));
        }

        [Theory, MemberData(nameof(CalloutClasses))]
        public void ContextValuesAreTakenAndGiven(string className)
        {
            object callout = Create(className);
            IContext context = (IContext)callout;
            IIlboCallOut callOut = (IIlboCallOut)callout;
            string contextName = "ep_ui_prf_context";
            object contextValue = "ramco";

            // Unlike the data item tests, the value goes through IContext on the same object, not
            // through IILBO.
            callOut.SetContextValue_Start(ref contextName, ref contextValue, ref items);
            context.SetContextValue(contextName, contextValue);
            callOut.SetContextValue_End(ref contextName, ref contextValue, ref items);
            Assert.Null(callOut.GetContextValue_Start(ref contextName, ref items));
            // The value set was the string "ramco", but the read must return a boxed true.
            // Assert.Equal compares as object here, so a string or any value other than true
            // fails, while both context hooks must still return null.
            Assert.Equal(true, context.GetContextValue(contextName));
            Assert.Null(callOut.GetContextValue_End(ref contextName, ref items));
        }

        [Theory, MemberData(nameof(CalloutClasses))]
        public void TaskGoesOnThroughPreProcessAndServiceWithNoTargetURL(string className)
        {
            object callout = Create(className);
            IILBO ilbo = (IILBO)callout;
            IIlboCallOut callOut = (IIlboCallOut)callout;
            // The context, launcher and data broker are null, so the PerformTask hooks must accept
            // nulls passed by ref. Only the session manager and its message object are real.
            IContext sessionContext = null;
            ISessionManager sessionManager = new SessionManager();
            IMessage message = sessionManager.GetMessageObject();
            IScreenObjectLauncher launcher = null;
            IDataBroker dataBroker = null;
            string eventName = "ep_ui_prf_save_click", serviceName = "ep_ui_prf_srv", targetURL;
            bool serviceResult = true;

            // The && chain short-circuits: if any step returns false, the later calls in that
            // chain are skipped and the assertion fails.
            Assert.True(callOut.PreProcess1_Start(ref items) && ilbo.PreProcess1() && callOut.PreProcess1_End(ref items));
            Assert.True(callOut.PreProcess2_Start(ref items) && ilbo.PreProcess2() && callOut.PreProcess2_After_ExecuteService(ref items) && callOut.PreProcess2_End(ref items));
            Assert.True(callOut.PreProcess3_Start(ref items) && ilbo.PreProcess3() && callOut.PreProcess3_After_ExecuteService(ref items) && callOut.PreProcess3_End(ref items));
            // Each PerformTask call must assign targetURL before returning, because it is an out
            // parameter. The test checks after the Start hook, after the ILBO call and after the
            // End hook that the value is an empty string.
            Assert.True(callOut.PerformTask_Start(controlID, eventName, "", out targetURL, ref items));
            Assert.Equal("", targetURL);
            Assert.True(ilbo.PerformTask(controlID, eventName, "", out targetURL));
            Assert.Equal("", targetURL);
            Assert.True(callOut.PerformTask_After_Context(controlID, eventName, "", out targetURL, ref items, ref sessionContext, ref sessionManager, ref message, ref launcher, ref dataBroker));
            Assert.True(callOut.PerformTask_Before_ExecuteService(controlID, eventName, "", out targetURL, ref items, ref sessionContext, ref sessionManager, ref message, ref launcher, ref dataBroker));
            // The ExecuteService pair runs between Before_ExecuteService and After_ExecuteService,
            // where a service call would sit.
            Assert.True(callOut.ExecuteService_Start(ref serviceName) && callOut.ExecuteService_End(ref serviceName));
            // The service result is passed as true by ref to both After_ExecuteService and End.
            Assert.True(callOut.PerformTask_After_ExecuteService(controlID, eventName, "", out targetURL, ref items, ref sessionContext, ref sessionManager, ref message, ref launcher, ref dataBroker, ref serviceResult));
            Assert.True(callOut.PerformTask_End(controlID, eventName, "", out targetURL, ref items, ref sessionContext, ref sessionManager, ref message, ref launcher, ref dataBroker, ref serviceResult));
            Assert.Equal("", targetURL);
        }

        [Theory, MemberData(nameof(CalloutClasses))]
        public void ResetControlsLetsTheRuntimeGoOn(string className)
        {
            object callout = Create(className);
            IIlboCallOut callOut = (IIlboCallOut)callout;

            // ResetControls returns nothing, so this test only requires that the hooks and the
            // ILBO method do not throw.
            callOut.ResetControls_Start(ref items);
            ((IILBO)callout).ResetControls();
            callOut.ResetControls_End(ref items);
        }

        [Theory, MemberData(nameof(CalloutClasses))]
        public void ErrorsGiveDefaultsAndPostOneMessageToTheSessionManager(string className)
        {
            IIlboCallOut callOut = (IIlboCallOut)Create(className);
            ISessionManager sessionManager = new SessionManager();
            IContext sessionContext = null;
            string contextName = "ep_ui_prf_context", serviceName = "ep_ui_prf_srv", targetURL;
            object contextValue = "ramco";

            // The void handlers only have to run without throwing. Each handler that returns a
            // value must give the same default as the normal path, for example null, an empty
            // string, 1 or true.
            callOut.InitializeControls_ErrHdlr(ref items, ref error);
            callOut.ResetControls_ErrHdlr(ref items, ref error);
            callOut.AddViewInfo_ErrHdlr(ref items, ref sessionManager, ref sessionContext, ref error);
            Assert.Null(callOut.GetControl_ErrHdlr(ref items, ref controlID, ref error));
            Assert.Equal("", callOut.GetDataItem_ErrHdlr(ref linkID, ref dataItem, ref instance, ref items, ref error));
            Assert.Equal(1, callOut.GetDataItemInstances_ErrHdlr(ref linkID, ref dataItem, ref items, ref error));
            callOut.SetDataItem_ErrHdlr(ref linkID, ref dataItem, ref instance, ref value, ref items, ref error);
            Assert.True(callOut.PerformTask_ErrHdlr(controlID, "ep_ui_prf_save_click", "", out targetURL, ref items, ref error));
            Assert.Equal("", targetURL);
            callOut.UpdateScreenData_ErrHdlr(ref tabName, ref screenInfo, ref items, ref error);
            Assert.True(callOut.PreProcess1_ErrHdlr(ref items, ref error) && callOut.PreProcess2_ErrHdlr(ref items, ref error) && callOut.PreProcess3_ErrHdlr(ref items, ref error));
            Assert.Null(callOut.GetContextValue_ErrHdlr(ref contextName, ref items, ref error));
            callOut.SetContextValue_ErrHdlr(ref contextName, ref contextValue, ref items, ref error);
            callOut.GetScreenData_ErrHdlr(ref tabName, ref screenInfo, ref items, ref error);
            callOut.GetTaskData_ErrHdlr(ref tabName, ref taskName, ref screenInfo, ref error);
            Assert.Equal("", callOut.GetDisplayURL_ErrHdlr(ref tabName, ref error));
            Assert.True(callOut.ExecuteService_ErrHdlr(ref serviceName, ref error));

            // This builds a real HttpContext over a fake request, with the response written to
            // TextWriter.Null. It then attaches an in-process session with a 20-minute timeout
            // that is new and writable, so that HttpContext.Current.Session can be read.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/ep_ui_prf", ""), new HttpResponse(TextWriter.Null));
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("ep_ui_prf_session",
                new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // FillMessageObject finds the session manager under this key, so the message should
            // land in this test's SessionManager.
            HttpContext.Current.Session["SessionManager"] = sessionManager;
            // This call posts the first record.
            callOut.FillMessageObject("ep_ui_prf : PerformTask()", "ILBO0009", error.Message);
            // With HttpContext.Current cleared, the second call must neither throw nor add a
            // record. The count then stays at one, as Assert.Single checks.
            HttpContext.Current = null;
            callOut.FillMessageObject("ep_ui_prf : PerformTask()", "ILBO0009", error.Message);

            // The object is cast to the stub Message to read back what was posted. Assert.Single
            // fails on zero or on two records and returns the lone one.
            string[] record = Assert.Single(((Message)sessionManager.GetMessageObject()).Records);
            // The fields come back in order as number, message, method, detail and severity. The
            // detail is an empty string and the severity is the string "5".
            Assert.Equal(new[] { "ILBO0009", "Service ep_ui_prf_srv failed", "ep_ui_prf : PerformTask()", "", "5" }, record);
        }
    }
}
