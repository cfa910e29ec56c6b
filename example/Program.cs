// Example host: plays the part of the screen runtime, which can't be had here. It loads one screen
// class by name from the cwormntpa assembly, runs its life cycle through IILBO, IContext and
// IIlboCallOut, and prints what each call hands back.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

namespace cwormntpa_example
{
    /// <summary>
    /// Runs everything from Main, in the order the calls are listed. Nothing catches exceptions, so
    /// any exception from a screen call or a reflection step ends the run unhandled instead of
    /// returning a code.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// args[0] is the class name without its namespace, and the optional args[1] is the error
        /// text for the message step at the end. The method returns 1 only when no screen type is
        /// found, and 0 after a full run.
        /// </summary>
        public static int Main(string[] args)
        {
            // The full name is built as "cwormntpa_." + args[0], so "cwormntpamain" looks up
            // cwormntpa_.cwormntpamain. With no arguments the assembly is never loaded. If the
            // class is missing, GetType without throwOnError gives null and the usage line
            // follows. If the assembly itself can't be found, Assembly.Load throws.
            Type tScreen = args.Length > 0 ? Assembly.Load("cwormntpa").GetType("cwormntpa_." + args[0]) : null;
            if (tScreen == null)
            {
                // The text after the colon tells the two failures apart: no argument at all, or an
                // argument naming no class in the assembly.
                Console.Error.WriteLine("usage: example.exe <screen class, e.g. cwormntpamain> [error text]: " + (args.Length > 0 ? "no screen class cwormntpa_." + args[0] : "no screen class given"));
                return 1;
            }

            // Gives screen code a current HttpContext for a fake request to localhost. Its
            // response writes into TextWriter.Null, so any output is thrown away. This must come
            // before the session is attached on the next line, which works on HttpContext.Current.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            // Attaches an empty in-process session with id "example" and a 20-minute timeout. It
            // is flagged new and not read-only, so the next line can write into it.
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("example", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            ISessionManager ISManager = new SessionManager();
            // The screens look the manager up under exactly this key. The tests show
            // FillMessageObject records nothing when the manager sits under another key.
            HttpContext.Current.Session["SessionManager"] = ISManager;
            // The message object is fetched once. That same object goes by ref to every
            // PerformTask hook and is read back at the end, so messages added anywhere during the
            // run show up there.
            IMessage IMsg = ISManager.GetMessageObject();

            // Needs a public parameterless constructor. The three casts below turn one object into
            // three views of it, and each cast throws InvalidCastException if the class lacks that
            // interface.
            object oScreen = Activator.CreateInstance(tScreen);
            IILBO oIlbo = (IILBO)oScreen;
            IContext ISMContext = (IContext)oScreen;
            IIlboCallOut oCallOut = (IIlboCallOut)oScreen;
            // Both stay null unless a PerformTask hook replaces them through its ref parameter.
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            // One table is shared by every hook call and passed by ref. A hook that swaps in a new
            // table hands that table to every later hook.
            Hashtable htContextItems = new Hashtable();
            string sControlID = "btnSave", sLinkID = "lnkMain", sDataItemName = "itmName", sValue = "A1", sTabName = "tabMain", sTaskName = "tskSave";
            // sTargetURL starts unassigned because it is only ever passed as an out argument,
            // which each PerformTask call assigns.
            string sVariable = "varUser", sContextName = "ctxUser", sServiceName = "svcSave", sTargetURL;
            long nInstance = 1;
            object oContextValue = "u1";
            bool bServiceResult = true;
            XmlDocument xdScreen = new XmlDocument();
            // Printed before and after the screen-data calls, so any change made to the node by
            // UpdateScreenData, GetScreenData or GetTaskData, or their hooks, shows in the output.
            xdScreen.LoadXml("<screen tab=\"tabMain\"><item name=\"itmName\">A1</item></screen>");
            XmlNode nodeScreenInfo = xdScreen.DocumentElement;

            // Constructor stages run in this order: Start, the three AddViewInfo hooks,
            // After_AddViewInfo, the two InitializeControls hooks, After_InitializeControls, End.
            // Hooks that return void are printed as "done".
            Show("Constructor_Start", oCallOut.Constructor_Start(ref htContextItems));
            oCallOut.AddViewInfo_Start(ref htContextItems);
            Show("AddViewInfo_Start", "done");
            // ISManager and ISMContext go by ref. If a hook replaces them, the context used for
            // GetContextValue and SetContextValue, and the manager passed to PerformTask, are the
            // replacements.
            oCallOut.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
            Show("AddViewInfo_After_Context", "done");
            oCallOut.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
            Show("AddViewInfo_End", "done");
            Show("Constructor_After_AddViewInfo", oCallOut.Constructor_After_AddViewInfo(ref htContextItems));
            oCallOut.InitializeControls_Start(ref htContextItems);
            Show("InitializeControls_Start", "done");
            oCallOut.InitializeControls_End(ref htContextItems);
            Show("InitializeControls_End", "done");
            Show("Constructor_After_InitializeControls", oCallOut.Constructor_After_InitializeControls(ref htContextItems));
            Show("Constructor_End", oCallOut.Constructor_End(ref htContextItems));

            // Each plain IILBO call below sits between its _Start and _End hooks. The _ErrHdlr
            // hooks are never called in this run.
            oCallOut.ResetControls_Start(ref htContextItems);
            Show("ResetControls_Start", "done");
            oIlbo.ResetControls();
            Show("ResetControls", "done");
            oCallOut.ResetControls_End(ref htContextItems);
            Show("ResetControls_End", "done");

            // sControlID goes by ref, so a _Start hook that changes it also changes the id handed
            // to GetControl and to every later PerformTask call.
            Show("GetControl_Start", oCallOut.GetControl_Start(ref htContextItems, ref sControlID));
            Show("GetControl", oIlbo.GetControl(sControlID));
            Show("GetControl_End", oCallOut.GetControl_End(ref htContextItems, ref sControlID));
            Show("GetDataItem_Start", oCallOut.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            Show("GetDataItem", oIlbo.GetDataItem(sLinkID, sDataItemName, nInstance));
            Show("GetDataItem_End", oCallOut.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            Show("GetDataItemInstances_Start", oCallOut.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems));
            Show("GetDataItemInstances", oIlbo.GetDataItemInstances(sLinkID, sDataItemName));
            Show("GetDataItemInstances_End", oCallOut.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems));
            oCallOut.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            Show("SetDataItem_Start", "done");
            oIlbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
            Show("SetDataItem", "done");
            oCallOut.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            Show("SetDataItem_End", "done");
            // GetVariable has no staged pair. The hook overload with ref arguments runs once, then
            // the plain call.
            Show("GetVariable(ref)", oCallOut.GetVariable(ref sVariable, ref htContextItems));
            Show("GetVariable", oIlbo.GetVariable(sVariable));

            Show("screen XML before", nodeScreenInfo.OuterXml);
            oCallOut.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Show("UpdateScreenData_Start", "done");
            oIlbo.UpdateScreenData(sTabName, nodeScreenInfo);
            Show("UpdateScreenData", "done");
            // This hook runs here after UpdateScreenData and before UpdateScreenData_End.
            oCallOut.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Show("UpdateScreenData_Inside_SelectCase_TabName", "done");
            oCallOut.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Show("UpdateScreenData_End", "done");

            // Results are only printed. A false from a _Start hook does not skip the plain call
            // after it.
            Show("PreProcess1_Start", oCallOut.PreProcess1_Start(ref htContextItems));
            Show("PreProcess1", oIlbo.PreProcess1());
            Show("PreProcess1_End", oCallOut.PreProcess1_End(ref htContextItems));
            Show("PreProcess2_Start", oCallOut.PreProcess2_Start(ref htContextItems));
            Show("PreProcess2", oIlbo.PreProcess2());
            Show("PreProcess2_After_ExecuteService", oCallOut.PreProcess2_After_ExecuteService(ref htContextItems));
            Show("PreProcess2_End", oCallOut.PreProcess2_End(ref htContextItems));
            Show("PreProcess3_Start", oCallOut.PreProcess3_Start(ref htContextItems));
            Show("PreProcess3", oIlbo.PreProcess3());
            Show("PreProcess3_After_ExecuteService", oCallOut.PreProcess3_After_ExecuteService(ref htContextItems));
            Show("PreProcess3_End", oCallOut.PreProcess3_End(ref htContextItems));

            Show("GetContextValue_Start", oCallOut.GetContextValue_Start(ref sContextName, ref htContextItems));
            // This read comes before SetContextValue, so it shows the value before anything is set
            // here.
            Show("GetContextValue", ISMContext.GetContextValue(sContextName));
            Show("GetContextValue_End", oCallOut.GetContextValue_End(ref sContextName, ref htContextItems));
            oCallOut.SetContextValue_Start(ref sContextName, ref oContextValue, ref htContextItems);
            Show("SetContextValue_Start", "done");
            ISMContext.SetContextValue(sContextName, oContextValue);
            Show("SetContextValue", "done");
            oCallOut.SetContextValue_End(ref sContextName, ref oContextValue, ref htContextItems);
            Show("SetContextValue_End", "done");

            oCallOut.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Show("GetScreenData_Start", "done");
            oIlbo.GetScreenData(sTabName, nodeScreenInfo);
            Show("GetScreenData", "done");
            oCallOut.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Show("GetScreenData_End", "done");
            // The GetTaskData hooks take no context table.
            oCallOut.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            Show("GetTaskData_Start", "done");
            oIlbo.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
            Show("GetTaskData", "done");
            oCallOut.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            Show("GetTaskData_End", "done");
            Show("screen XML after", nodeScreenInfo.OuterXml);

            Show("GetDisplayURL_Start", oCallOut.GetDisplayURL_Start(ref sTabName));
            Show("GetDisplayURL", oIlbo.GetDisplayURL(sTabName));
            Show("GetDisplayURL_End", oCallOut.GetDisplayURL_End(ref sTabName));

            // C# evaluates the left operand first, so sTargetURL is read only after this call has
            // assigned it through out. Each of the following calls overwrites it.
            Show("PerformTask_Start", oCallOut.PerformTask_Start(sControlID, "Click", "", out sTargetURL, ref htContextItems) + ", sTargetURL \"" + sTargetURL + "\"");
            Show("PerformTask", oIlbo.PerformTask(sControlID, "Click", "", out sTargetURL) + ", sTargetURL \"" + sTargetURL + "\"");
            Show("PerformTask_After_Context", oCallOut.PerformTask_After_Context(sControlID, "Click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker) + ", sTargetURL \"" + sTargetURL + "\"");
            Show("PerformTask_Before_ExecuteService", oCallOut.PerformTask_Before_ExecuteService(sControlID, "Click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker) + ", sTargetURL \"" + sTargetURL + "\"");
            // Only the two hooks run, with no service call between them. The printed name shows
            // whether either hook rewrote sServiceName through ref.
            Show("ExecuteService_Start", oCallOut.ExecuteService_Start(ref sServiceName) + ", sServiceName \"" + sServiceName + "\"");
            Show("ExecuteService_End", oCallOut.ExecuteService_End(ref sServiceName) + ", sServiceName \"" + sServiceName + "\"");
            // bServiceResult starts true and goes by ref through both remaining stages, so End
            // sees any change made by After_ExecuteService.
            Show("PerformTask_After_ExecuteService", oCallOut.PerformTask_After_ExecuteService(sControlID, "Click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult) + ", sTargetURL \"" + sTargetURL + "\"");
            Show("PerformTask_End", oCallOut.PerformTask_End(sControlID, "Click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult) + ", sTargetURL \"" + sTargetURL + "\"");

            if (args.Length > 1)
            {
                // FillMessageObject is on none of the three interfaces, so it is reached by name.
                // Its arguments are the method text, the error number and the error text. For
                // example, "cwormntpamain" with "Disk full" gives the method text "cwormntpamain :
                // PerformTask()".
                tScreen.GetMethod("FillMessageObject").Invoke(oScreen, new object[] { args[0] + " : PerformTask()", "ILBO0009", args[1] });
                // The cast holds because ISManager was created as a SessionManager above. The
                // tests expect one entry, such as ILBO0009 | Disk full | cwormntpamain :
                // PerformTask() |  | 5, with an empty location and level 5.
                foreach (string[] sEntry in ((Message)IMsg).Entries)
                {
                    Console.WriteLine("message: " + string.Join(" | ", sEntry));
                }
            }
            return 0;
        }

        /// <summary>
        /// Prints null as the word null and an empty string as two quote marks, so both stay
        /// visible. Any other value goes through string concatenation, so true prints as True.
        /// </summary>
        private static void Show(string sCall, object oValue)
        {
            Console.WriteLine(sCall + " -> " + (oValue == null ? "null" : oValue is string && (string)oValue == "" ? "\"\"" : oValue));
        }
    }
}
