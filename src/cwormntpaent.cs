/*
 * Implements IILBO, IContext and IIlboCallOut with members that return fixed values (null, "",
 * true, or an instance count of 1) and leave their arguments unchanged. The one exception is the
 * out parameter sTargetURL, which is set to "". The class has no fields, so no call affects
 * another. Each member wraps its body in the same try/catch: the catch passes a label, an error
 * code string and the exception message to FillMessageObject, then either rethrows a new Exception
 * with the original as InnerException or, in the PerformTask_* hooks, returns false.
 * FillMessageObject is the only member that reaches outside the class, through the session of the
 * current web request.
 */
using System;
using System.Xml;
using System.Collections;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Resources;
using Plf.Ramco.WebCallout.Interface;



namespace cwormntpa_
{
		/// <summary>
		/// Holds no state of its own: every value a caller gets back is a constant in the method
		/// body, so no order of calls changes any result.
		/// </summary>
		public class cwormntpaent :IILBO,IContext, IIlboCallOut
		{
			
			/// <summary>
			/// Returns null for every sControlID, including null or empty IDs; the argument is only
			/// used to build the error label.
			/// </summary>
			public IControl GetControl(string sControlID)
			{
				try
				{
					return null;
				}
				catch (Exception ex)
				{
					// Labels in the non-hook members start with "ep_ui_prf", while the hook
					// members use "cwormntpaent", so a logged message shows which group it came
					// from even when the code string is shared, as with ILBO0004 here and in the
					// GetControl_* hooks.
					FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
					// Wrapping keeps Message the same but moves the original exception, with its
					// stack trace, into InnerException; handlers that inspect the exception type
					// see plain Exception.
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Returns "" for any link, data item and instance; nInstance is never checked against
			/// GetDataItemInstances.
			/// </summary>
			public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
			{
				try
				{
					return "";
				}
				catch (Exception ex)
				{
					// nInstance is a long, so concatenation formats it with the current culture's
					// digits, for example "nInstance = 3)".
					FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// The value is discarded: nothing is stored, so a later GetDataItem for the same link,
			/// name and instance still returns "".
			/// </summary>
			public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
			{
				try
				{ }
				catch (Exception ex)
				{
					// sValue is written into the label verbatim, so a long value makes the logged
					// method text equally long.
					FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// nodeScreenInfo is not read or modified, so the caller's XML comes back exactly as
			/// passed.
			/// </summary>
			public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
			{
				try
				{ }
				catch (Exception ex)
				{
					// OuterXml is read only while building the label; if nodeScreenInfo is null,
					// this line itself throws NullReferenceException from the catch block, so
					// neither FillMessageObject nor the wrapping throw runs.
					FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Returns null for any variable name; callers that dereference the result must handle
			/// null.
			/// </summary>
			public IGlobalVariable GetVariable(string sVariable)
			{
				try
				{
					return null;
				}
				catch (Exception ex)
				{
					FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Assigning the out parameter before the try satisfies C#'s rule that an out value is
			/// set before the method returns, so the return below and any future return path inside
			/// the try already have it.
			/// </summary>
			public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
			{
				sTargetURL = "";
				try
				{
					// Returns true for any control, event name and details string; no navigation
					// target is produced because sTargetURL stays "".
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Reports exactly one instance for every link and data item, including names that
			/// GetDataItem answers with "".
			/// </summary>
			public long GetDataItemInstances(string sLinkID, string sDataItemName)
			{
				try
				{
					return 1;
				}
				catch (Exception ex)
				{
					FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Returns true without side effects; PreProcess2 and PreProcess3 below do the same, so
			/// calling them in any order gives the same results.
			/// </summary>
			public bool PreProcess1()
			{
				try
				{
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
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
					FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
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
					FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Does nothing; controls are not touched, and the ResetControls_* hooks are not called
			/// from here.
			/// </summary>
			public void ResetControls()
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Adds nothing to nodeScreenInfo; a caller that expects screen data in the node
			/// receives it unchanged.
			/// </summary>
			public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// sTaskName is only used in the error label; the node is left as passed.
			/// </summary>
			public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Returns "" for any tab name, the same value PerformTask leaves in sTargetURL.
			/// </summary>
			public string GetDisplayURL(string sTabName)
			{
				try
				{
					return "";
				}
				catch (Exception ex)
				{
					FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// The value is dropped, so GetContextValue afterwards still returns true regardless of
			/// what was set.
			/// </summary>
			public void SetContextValue(string sContextName, object sContextValue)
			{
				try
				{ }
				catch (Exception ex)
				{
					// Concatenating an object calls its ToString; a null sContextValue contributes
					// nothing, giving "sContextValue = )" in the label.
					FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Returns a boxed true for every name, while GetContextValue_Start and
			/// GetContextValue_End return null; a caller casting the result to bool works here but
			/// would fail on those hooks.
			/// </summary>
			public object GetContextValue(string sContextName)
			{
				try
				{
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// The four Constructor_* hooks return true and, unlike the other members, rethrow
			/// without calling FillMessageObject, so no message is recorded if they fail.
			/// </summary>
			public bool Constructor_Start(ref Hashtable htContextItems)
			{
				try
				{
					// htContextItems is passed by ref and neither read nor replaced, so the
					// caller's Hashtable reference is unchanged.
					return true;
				}
				catch (Exception ex)
				{
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same behaviour as Constructor_Start: returns true and leaves htContextItems
			/// unchanged.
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
			/// Same behaviour as Constructor_Start; the name alone ties it to InitializeControls.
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
			/// Same behaviour as Constructor_Start.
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
			/// All three InitializeControls_* hooks log the label "cwormntpaent :
			/// InitializeControls()" with code ILBO0001, so a logged message does not say which
			/// hook raised it.
			/// </summary>
			public void InitializeControls_Start(ref Hashtable htContextItems)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : InitializeControls()", "ILBO0001", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Identical body to InitializeControls_Start; htContextItems is left unchanged.
			/// </summary>
			public void InitializeControls_End(ref Hashtable htContextItems)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : InitializeControls()", "ILBO0001", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// exx arrives by ref and is not modified or replaced, so the caller's exception
			/// reference stays as it was.
			/// </summary>
			public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : InitializeControls()", "ILBO0001", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// The ResetControls_* hooks share code ILBO0002 with ResetControls, but their label
			/// starts with "cwormntpaent" rather than "ep_ui_prf".
			/// </summary>
			public void ResetControls_Start(ref Hashtable htContextItems)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : ResetControls()", "ILBO0002", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same empty body as ResetControls_Start.
			/// </summary>
			public void ResetControls_End(ref Hashtable htContextItems)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : ResetControls()", "ILBO0002", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// The incoming exx is ignored; only an exception raised inside this method would be
			/// recorded.
			/// </summary>
			public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : ResetControls()", "ILBO0002", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// The AddViewInfo_* hooks all log code ILBO0003 with the same label.
			/// </summary>
			public void AddViewInfo_Start(ref Hashtable htContextItems)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : AddViewInfo()", "ILBO0003", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// ISManager and ISMContext are ref parameters, so the method could swap the caller's
			/// session manager or context; this body leaves both references as passed.
			/// </summary>
			public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : AddViewInfo()", "ILBO0003", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same signature as AddViewInfo_After_Context and the same empty body.
			/// </summary>
			public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : AddViewInfo()", "ILBO0003", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Adds a ref Exception to the AddViewInfo_After_Context signature; the exception is
			/// left untouched.
			/// </summary>
			public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : AddViewInfo()", "ILBO0003", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Returns null and leaves the ref sControlID as passed, so the caller's control ID is
			/// not rewritten.
			/// </summary>
			public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
			{
				try
				{
					return null;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same null result as GetControl_Start.
			/// </summary>
			public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
			{
				try
				{
					return null;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Returns null for any control ID and ignores exx.
			/// </summary>
			public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
			{
				try
				{
					return null;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Returns "" and leaves all four ref arguments as passed, so link, name and instance
			/// reach the caller unchanged.
			/// </summary>
			public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
			{
				try
				{
					return "";
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same result and behaviour as GetDataItem_Start.
			/// </summary>
			public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
			{
				try
				{
					return "";
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Returns "" regardless of the exception in exx.
			/// </summary>
			public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
			{
				try
				{
					return "";
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Returns 1, matching GetDataItemInstances, so both report one instance for any data
			/// item.
			/// </summary>
			public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
			{
				try
				{
					return 1;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same fixed count of 1 as GetDataItemInstances_Start.
			/// </summary>
			public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
			{
				try
				{
					return 1;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Returns 1 even when exx is set.
			/// </summary>
			public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
			{
				try
				{
					return 1;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// sValue arrives by ref and is not changed, so the caller's value is kept as passed.
			/// </summary>
			public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same empty body as SetDataItem_Start.
			/// </summary>
			public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Here the ref parameter is named ex and the catch variable exx, the reverse of most
			/// hooks; the label and rethrow use exx, the exception caught inside this method, not
			/// the one passed in.
			/// </summary>
			public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
			{
				try
				{ }
				catch (Exception exx)
				{
					FillMessageObject("cwormntpaent : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
					throw new Exception(exx.Message, exx);
				}
			}
			
			/// <summary>
			/// Overloads GetVariable(string) by taking ref parameters and a Hashtable; like it, it
			/// returns null for every name.
			/// </summary>
			public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
			{
				try
				{
					return null;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Unlike the other hooks, the PerformTask_* hooks turn a failure into a false return
			/// after recording the message, so a caller sees false with sTargetURL "" rather than
			/// an exception.
			/// </summary>
			public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
			{
				sTargetURL = "";
				try
				{
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
					// Returning false here rather than rethrowing leaves it to the caller to check
					// the result; the recorded message is the only trace of the exception.
					return false;
				}
			}
			
			/// <summary>
			/// IMsg, IHandler and IDBroker arrive by ref alongside the context and session manager;
			/// none are used or replaced.
			/// </summary>
			public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
			{
				sTargetURL = "";
				try
				{
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
					return false;
				}
			}
			
			/// <summary>
			/// Same parameters and result as PerformTask_After_Context: true, with sTargetURL "".
			/// </summary>
			public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
			{
				sTargetURL = "";
				try
				{
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
					return false;
				}
			}
			
			/// <summary>
			/// bServiceResult is passed by ref but neither read nor changed, so the result is true
			/// even when it is false, and the caller's flag comes back as it went in.
			/// </summary>
			public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
			{
				sTargetURL = "";
				try
				{
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
					return false;
				}
			}
			
			/// <summary>
			/// Same signature as PerformTask_After_ExecuteService and the same fixed true result.
			/// </summary>
			public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
			{
				sTargetURL = "";
				try
				{
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
					return false;
				}
			}
			
			/// <summary>
			/// Returns true even though it receives an exception in ex; a caller that treats true
			/// as handled will continue as if nothing failed.
			/// </summary>
			public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
			{
				sTargetURL = "";
				try
				{
					return true;
				}
				catch (Exception exx)
				{
					FillMessageObject("cwormntpaent : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
					return false;
				}
			}
			
			/// <summary>
			/// The UpdateScreenData_* hooks all use code ILBO0010 and the same label, and none
			/// changes nodeScreenInfo.
			/// </summary>
			public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Despite its name there is no switch on sTabName here; the body is empty like the
			/// other UpdateScreenData hooks.
			/// </summary>
			public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same empty body and label as UpdateScreenData_Start.
			/// </summary>
			public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// The null nodeScreenInfo case described for UpdateScreenData applies here too, since
			/// the label reads OuterXml.
			/// </summary>
			public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
			{
				try
				{ }
				catch (Exception exx)
				{
					FillMessageObject("cwormntpaent : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
					throw new Exception(exx.Message, exx);
				}
			}
			
			/// <summary>
			/// The PreProcess1_* hooks return true and share code ILBO0011 with PreProcess1.
			/// </summary>
			public bool PreProcess1_Start(ref Hashtable htContextItems)
			{
				try
				{
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : PreProcess1()", "ILBO0011", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same fixed true as PreProcess1_Start.
			/// </summary>
			public bool PreProcess1_End(ref Hashtable htContextItems)
			{
				try
				{
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : PreProcess1()", "ILBO0011", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Returns true even with an exception passed in ex.
			/// </summary>
			public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
			{
				try
				{
					return true;
				}
				catch (Exception exx)
				{
					FillMessageObject("cwormntpaent : PreProcess1()", "ILBO0011", exx.Message);
					throw new Exception(exx.Message, exx);
				}
			}
			
			/// <summary>
			/// The PreProcess2_* hooks share code ILBO0012 and each return true.
			/// </summary>
			public bool PreProcess2_Start(ref Hashtable htContextItems)
			{
				try
				{
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : PreProcess2()", "ILBO0012", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// htContextItems is not inspected, so no service outcome affects the true result.
			/// </summary>
			public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
			{
				try
				{
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : PreProcess2()", "ILBO0012", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same fixed true as PreProcess2_Start.
			/// </summary>
			public bool PreProcess2_End(ref Hashtable htContextItems)
			{
				try
				{
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : PreProcess2()", "ILBO0012", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Ignores ex and returns true.
			/// </summary>
			public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
			{
				try
				{
					return true;
				}
				catch (Exception exx)
				{
					FillMessageObject("cwormntpaent : PreProcess2()", "ILBO0012", exx.Message);
					throw new Exception(exx.Message, exx);
				}
			}
			
			/// <summary>
			/// The PreProcess3_* hooks mirror the PreProcess2_* set with code ILBO0013.
			/// </summary>
			public bool PreProcess3_Start(ref Hashtable htContextItems)
			{
				try
				{
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : PreProcess3()", "ILBO0013", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same fixed true result as PreProcess2_After_ExecuteService.
			/// </summary>
			public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
			{
				try
				{
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : PreProcess3()", "ILBO0013", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same fixed true as PreProcess3_Start.
			/// </summary>
			public bool PreProcess3_End(ref Hashtable htContextItems)
			{
				try
				{
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : PreProcess3()", "ILBO0013", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Ignores ex and returns true.
			/// </summary>
			public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
			{
				try
				{
					return true;
				}
				catch (Exception exx)
				{
					FillMessageObject("cwormntpaent : PreProcess3()", "ILBO0013", exx.Message);
					throw new Exception(exx.Message, exx);
				}
			}
			
			/// <summary>
			/// Returns null for every name, unlike GetContextValue, which returns true.
			/// </summary>
			public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
			{
				try
				{
					return null;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same null result as GetContextValue_Start.
			/// </summary>
			public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
			{
				try
				{
					return null;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Returns null regardless of ex.
			/// </summary>
			public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
			{
				try
				{
					return null;
				}
				catch (Exception exx)
				{
					FillMessageObject("cwormntpaent : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
					throw new Exception(exx.Message, exx);
				}
			}
			
			/// <summary>
			/// Both ref arguments are left as passed, so the caller's name and value are not
			/// replaced.
			/// </summary>
			public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same empty body as SetContextValue_Start.
			/// </summary>
			public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// The label concatenates sContextValue, so a null value appears as an empty string
			/// there.
			/// </summary>
			public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
			{
				try
				{ }
				catch (Exception exx)
				{
					FillMessageObject("cwormntpaent : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
					throw new Exception(exx.Message, exx);
				}
			}
			
			/// <summary>
			/// The GetScreenData_* hooks share code ILBO0016 and leave nodeScreenInfo unchanged.
			/// </summary>
			public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same empty body as GetScreenData_Start.
			/// </summary>
			public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// ex is not read; only an exception raised inside this method would be recorded.
			/// </summary>
			public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
			{
				try
				{ }
				catch (Exception exx)
				{
					FillMessageObject("cwormntpaent : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
					throw new Exception(exx.Message, exx);
				}
			}
			
			/// <summary>
			/// Unlike most hooks, the GetTaskData_*, GetDisplayURL_* and ExecuteService_* hooks
			/// take no Hashtable, so they receive no context items.
			/// </summary>
			public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same empty body as GetTaskData_Start.
			/// </summary>
			public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
			{
				try
				{ }
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// A null nodeScreenInfo makes the label itself throw, as in GetTaskData.
			/// </summary>
			public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
			{
				try
				{ }
				catch (Exception exx)
				{
					FillMessageObject("cwormntpaent : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
					throw new Exception(exx.Message, exx);
				}
			}
			
			/// <summary>
			/// Returns "" for any tab name, the same as GetDisplayURL.
			/// </summary>
			public string GetDisplayURL_Start(ref string sTabName)
			{
				try
				{
					return "";
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same "" result as GetDisplayURL_Start.
			/// </summary>
			public string GetDisplayURL_End(ref string sTabName)
			{
				try
				{
					return "";
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Returns "" regardless of ex.
			/// </summary>
			public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
			{
				try
				{
					return "";
				}
				catch (Exception exx)
				{
					FillMessageObject("cwormntpaent : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
					throw new Exception(exx.Message, exx);
				}
			}
			
			/// <summary>
			/// Returns true for any service name; code ILBO0019 is used only by the
			/// ExecuteService_* hooks.
			/// </summary>
			public bool ExecuteService_Start(ref string sServiceName)
			{
				try
				{
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Same fixed true as ExecuteService_Start; sServiceName is left as passed.
			/// </summary>
			public bool ExecuteService_End(ref string sServiceName)
			{
				try
				{
					return true;
				}
				catch (Exception ex)
				{
					FillMessageObject("cwormntpaent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
					throw new Exception(ex.Message, ex);
				}
			}
			
			/// <summary>
			/// Ignores ex and returns true.
			/// </summary>
			public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
			{
				try
				{
					return true;
				}
				catch (Exception exx)
				{
					FillMessageObject("cwormntpaent : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
					throw new Exception(exx.Message, exx);
				}
			}
			
			/// <summary>
			/// Records one message in the session's message object. Every exception is swallowed,
			/// so a logging failure never replaces the exception the calling catch block rethrows.
			/// </summary>
			public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
			{
				try
				{
					// Throws NullReferenceException, caught below, outside a web request (no
					// HttpContext.Current) or without session state. A missing "SessionManager"
					// entry casts to null and fails on the next line; an entry of another type
					// throws InvalidCastException. All of these end silently with no message
					// recorded.
					ISessionManager ISManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
					IMessage oMessage = ISManager.GetMessageObject();
					// The arguments go in a different order from this method's parameters: error
					// number first, then message, then method label, then an empty string and "5".
					oMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
				}
				catch (Exception)
				{ }
			}

		}
}
