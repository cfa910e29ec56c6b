// The seven screen classes, loaded by name from the cwormntpa assembly and called through IILBO,
// IContext and IIlboCallOut as the host calls them. The tests share one class, so the ones that set
// HttpContext.Current never run in parallel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace cwormntpa_.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and calls Dispose after it. Clearing
    /// HttpContext.Current there keeps one test's session from reaching the next.
    /// </summary>
    public class ScreenTests : IDisposable
    {
        /// <summary>
        /// Each of the seven names becomes its own case of every theory below.
        /// </summary>
        public static IEnumerable<object[]> ScreenNames()
        {
            foreach (string sName in new[] { "cwormntpabfadl", "cwormntpabfsladl", "cwormntpaconsadl", "cwormntpaent", "cwormntpafitadl", "cwormntpamain", "cwormntspafitadl" })
            {
                yield return new object[] { sName };
            }
        }

        private static object CreateScreen(string sName)
        {
            // throwOnError is true, so a missing class fails the test with a type-load error
            // instead of a null reference later.
            return Activator.CreateInstance(Assembly.Load("cwormntpa").GetType("cwormntpa_." + sName, true));
        }

        private static void FillMessageObject(object oScreen, string sMethod, string sErrNumber, string sErrMessage)
        {
            // Arguments go in the screen method's order: method text, error number, error text.
            oScreen.GetType().GetMethod("FillMessageObject").Invoke(oScreen, new object[] { sMethod, sErrNumber, sErrMessage });
        }

        /// <summary>
        /// The key is a parameter so a test can store the manager somewhere the screens do not
        /// look.
        /// </summary>
        private static void StartSession(string sKey, ISessionManager oManager)
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current.Session[sKey] = oManager;
        }

        public void Dispose()
        {
            HttpContext.Current = null;
        }

        [Theory]
        [MemberData(nameof(ScreenNames))]
        public void ScreenCallsHandBackNeutralValuesAndLeaveTheScreenXml(string sName)
        {
            IILBO oIlbo = (IILBO)CreateScreen(sName);
            XmlDocument xdScreen = new XmlDocument();
            xdScreen.LoadXml("<screen tab=\"tabMain\"><item name=\"itmName\">A1</item></screen>");
            string sTargetURL;

            // These are the values every screen is expected to hand back when nothing is
            // configured: null control and variable, empty data item and URL, one instance, and
            // true from every PreProcess and from PerformTask.
            oIlbo.ResetControls();
            Assert.Null(oIlbo.GetControl("btnSave"));
            Assert.Equal("", oIlbo.GetDataItem("lnkMain", "itmName", 1));
            Assert.Equal(1, oIlbo.GetDataItemInstances("lnkMain", "itmName"));
            oIlbo.SetDataItem("lnkMain", "itmName", 1, "A2");
            Assert.Null(oIlbo.GetVariable("varUser"));
            Assert.Equal("", oIlbo.GetDisplayURL("tabMain"));
            Assert.True(oIlbo.PreProcess1());
            Assert.True(oIlbo.PreProcess2());
            Assert.True(oIlbo.PreProcess3());
            Assert.True(oIlbo.PerformTask("btnSave", "Click", "", out sTargetURL));
            Assert.Equal("", sTargetURL);
            oIlbo.UpdateScreenData("tabMain", xdScreen.DocumentElement);
            oIlbo.GetScreenData("tabMain", xdScreen.DocumentElement);
            oIlbo.GetTaskData("tabMain", "tskSave", xdScreen.DocumentElement);
            // The whole document is compared after all three XML calls, so any change made by any
            // of them fails the test.
            Assert.Equal("<screen tab=\"tabMain\"><item name=\"itmName\">A1</item></screen>", xdScreen.OuterXml);
        }

        [Theory]
        [MemberData(nameof(ScreenNames))]
        public void ContextValueIsTrueWhileItsStagesGiveNull(string sName)
        {
            object oScreen = CreateScreen(sName);
            string sContextName = "ctxUser";
            Hashtable htContextItems = new Hashtable();

            ((IContext)oScreen).SetContextValue(sContextName, "u1");
            // The value handed back is true, not the "u1" just stored. Assert.Equal compares the
            // boxed bool with the object returned.
            Assert.Equal(true, ((IContext)oScreen).GetContextValue(sContextName));
            Assert.Null(((IIlboCallOut)oScreen).GetContextValue_Start(ref sContextName, ref htContextItems));
            Assert.Null(((IIlboCallOut)oScreen).GetContextValue_End(ref sContextName, ref htContextItems));
        }

        [Theory]
        [MemberData(nameof(ScreenNames))]
        public void StagedHooksLetTheHostGoOn(string sName)
        {
            IIlboCallOut oCallOut = (IIlboCallOut)CreateScreen(sName);
            Hashtable htContextItems = new Hashtable();
            // A null context goes through every PerformTask stage, so the hooks must accept it.
            IContext ISMContext = null;
            ISessionManager ISManager = new SessionManager();
            IMessage IMsg = ISManager.GetMessageObject();
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            string sServiceName = "svcSave", sTargetURL;
            // It starts false and is checked after End, which proves neither stage set it through
            // ref.
            bool bServiceResult = false;
            Exception exIn = new InvalidOperationException("host failure");
            // ex starts as the same object as exIn, so Assert.Same at the end shows the error hook
            // did not replace the exception through ref.
            Exception ex = exIn;

            Assert.True(oCallOut.Constructor_Start(ref htContextItems));
            Assert.True(oCallOut.Constructor_After_AddViewInfo(ref htContextItems));
            Assert.True(oCallOut.Constructor_After_InitializeControls(ref htContextItems));
            Assert.True(oCallOut.Constructor_End(ref htContextItems));
            Assert.True(oCallOut.ExecuteService_Start(ref sServiceName));
            Assert.True(oCallOut.ExecuteService_End(ref sServiceName));
            Assert.Equal("svcSave", sServiceName);

            Assert.True(oCallOut.PerformTask_Start("btnSave", "Click", "", out sTargetURL, ref htContextItems));
            Assert.Equal("", sTargetURL);
            Assert.True(oCallOut.PerformTask_After_Context("btnSave", "Click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.Equal("", sTargetURL);
            Assert.True(oCallOut.PerformTask_Before_ExecuteService("btnSave", "Click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.Equal("", sTargetURL);
            Assert.True(oCallOut.PerformTask_After_ExecuteService("btnSave", "Click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.Equal("", sTargetURL);
            Assert.True(oCallOut.PerformTask_End("btnSave", "Click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.Equal("", sTargetURL);
            Assert.False(bServiceResult);

            Assert.True(oCallOut.PerformTask_ErrHdlr("btnSave", "Click", "", out sTargetURL, ref htContextItems, ref ex));
            Assert.Equal("", sTargetURL);
            Assert.Same(exIn, ex);
        }

        [Theory]
        [MemberData(nameof(ScreenNames))]
        public void FillMessageObjectAddsOneMessageToTheSessionManager(string sName)
        {
            SessionManager oManager = new SessionManager();
            StartSession("SessionManager", oManager);

            FillMessageObject(CreateScreen(sName), sName + " : PerformTask()", "ILBO0009", "Disk full");

            // The entry order follows Message.AddMessage, so the screen passes the number, the
            // text, the method text, an empty location and level "5".
            Assert.Equal(new[] { new[] { "ILBO0009", "Disk full", sName + " : PerformTask()", "", "5" } }, ((Message)oManager.GetMessageObject()).Entries);
        }

        [Theory]
        [MemberData(nameof(ScreenNames))]
        public void FillMessageObjectRecordsNothingWithoutContextOrSessionManager(string sName)
        {
            object oScreen = CreateScreen(sName);
            SessionManager oManager = new SessionManager();

            // This first call runs with HttpContext.Current still null, which Dispose guarantees
            // after earlier tests. It must neither throw nor record anything.
            FillMessageObject(oScreen, sName + " : PerformTask()", "ILBO0009", "Disk full");
            // A session now exists, but the manager is under "OtherManager", so the screen still
            // finds none.
            StartSession("OtherManager", oManager);
            FillMessageObject(oScreen, sName + " : PerformTask()", "ILBO0009", "Disk full");

            Assert.Empty(((Message)oManager.GetMessageObject()).Entries);
        }
    }
}
