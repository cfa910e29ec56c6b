using System;
using System.Xml;
using System.Web;
using System.Collections;

using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;



namespace cwormntpa_
{
    /// <summary>
    /// Hook class for one screen. The runtime calls the plain methods and the _Start, _After_*,
    /// _End and _ErrHdlr variants around each screen event. Every hook returns a value that lets
    /// processing continue, and most report their own failures through FillMessageObject before
    /// passing the exception on.
    /// </summary>
    public class cwormntspafitadl : IILBO, IContext, IIlboCallOut
    {
        #region " Public Methods - Used by Screen Runtime (START) "
        /// <summary>
        /// This method will be returning the respective control object from ILBO
        /// </summary>
        /// <param name="sControlID">Control Name</param>
        public IControl GetControl(string sControlID)
        {
            try
            {
                // null means this hook supplies no control of its own for sControlID.
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                // The rethrow wraps the original in a plain Exception with the same message.
                // Callers see the type Exception, and the original type and stack are kept in
                // InnerException.
                throw new Exception(ex.Message, ex);
            }            
        }

        /// <summary>
        /// This method returns the specified data item instance's value
        /// </summary>
        /// <param name="sLinkID">Data Item's Link ID</param>
        /// <param name="sDataItemName">The name of the Data item from which value need to be retrieved</param>
        /// <param name="nInstance">The exact instance for which the value need to be retrieved</param>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                // An empty string is returned for every link, item and instance.
                string sItemValue = "";

                return sItemValue;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID +
                             "\", sDataItemName = \"" + sDataItemName +
                             "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// This method assigns value to the specified data items
        /// </summary>
        /// <param name="sLinkID">Data Item's Link ID</param>
        /// <param name="sDataItemName">The name of the Data item to which value need to be passed</param>
        /// <param name="nInstance">Exact instance of the data item corresponding to the link id for which the value to be passed</param>
        /// <param name="sValue">value which need to be passed</param>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID +
                            "\", sDataItemName = \"" + sDataItemName +
                            "\", nInstance = " + nInstance +
                            ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// This method will be called to update the child screen data in session objects
        /// </summary>
        /// <param name="sTabName">Name of the Tab as it was specified in Screen Builder</param>
        /// <param name="nodeScreenInfo">Contains the child screen data</param>
        public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // OuterXml writes the whole child screen node into the message text, so the
                // message grows with the size of that node.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets the global variable by name (Enh #84767)
        /// </summary>
        /// <param name="sVariable">Name of the global variable</param>
        public IGlobalVariable GetVariable(string sVariable)
        {

            try
            {                
                // null means no global variable is supplied for sVariable.
                return null; 
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);                
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// This method performs the task based on the control on which the action was performed
        /// </summary>
        /// <param name="sControlID">Control Name on which task to be performed</param>
        /// <param name="sEventName">Event Name</param>
        /// <param name="sEventDetails">Event details such as Parameters</param>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // An out parameter must be assigned on every path, including the catch path. Assigning
            // it before the try covers both, so the caller gets "" unless a hook sets a URL.
            sTargetURL = "";

            try
            {
                // true lets the runtime go on with the task. Returning false is how a
                // customization would stop it.
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID +
                             "\",  sEventName = \"" + sEventName +
                             "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        #endregion

        #region "Others"

        /// <summary>
        /// This method returns the number of instances for an specified data item name
        /// </summary>
        /// <param name="sLinkID">Data item Link ID</param>
        /// <param name="sDataItemName">Name of the Data item</param>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                // One instance is reported for every data item. The int is widened to the long
                // return type without loss.
                int nInstances = 1;

                return nInstances;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID +
                            "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// This method is used to customize the rules the code configured in Auto trigger.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                // The PreProcess hooks return true so that the configured auto-trigger rules run.
                // false would stop them.
                bool bReturnvalue = true;                
                return bReturnvalue;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// This method is used to customize the rules code which configured in Auto trigger.
        /// </summary>
        public bool PreProcess2()
        {
            try
            {
                bool bReturnvalue = true;
                return bReturnvalue;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// This method is used to customize the rules code which configured in Auto trigger.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                bool bReturnvalue = true;
                return bReturnvalue;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// This Method is used initialize the controls
        /// </summary>
        public void ResetControls()
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets the screen data to be sent to child screen and assigns it to send as response to client
        /// </summary>
        /// <param name="sTabName">Name of the Tab as it was specified in Screen Designer</param>
        /// <param name="nodeScreenInfo">XmlNode which contains the data to be sent to child screen</param>
        public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

         /// <summary>
        /// Gets the task data to be sent to child screen as invocation(asynchronous) / link navigation
        /// </summary>
        /// <param name="sTabName">Name of the Tab as it was specified in Screen Designer</param>
        /// <param name="sTaskName">Name of the Task to be executed in child screen as it was specified in Task Designer</param>
        /// <param name="nodeScreenInfo">XmlNode which contains the data to be sent to child screen</param>
        public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets the child screen url for the specified tab
        /// </summary>
        /// <param name="sTabName">Name of the Tab as it was specified in Screen Designer</param>
        /// <remarks>ILBO0018 = Child screen URL specified does not exist</remarks>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                // An empty URL is returned for every tab. ILBO0018 in the catch is the code that
                // the remarks tie to a missing child screen URL.
                string sURL = "";
                
                return sURL;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sets value to the context object
        /// </summary>
        /// <param name="sContextName">Name of the context object</param>
        /// <param name="sContextValue">Value to be stored in the context object</param>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // String concatenation turns a null sContextValue into empty text, so a null value
                // does not itself fail when the message is built.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets the value of the context object
        /// </summary>
        /// <param name="sContextName">Name of the context object </param>
        public object GetContextValue(string sContextName)
        {
            try
            {
                // The value is boxed true whatever sContextName is, so callers get a non-null
                // object for any name.
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        #endregion
        #region " Public Methods - Used by Screen Designer "

        /// <summary>
        /// This method is called from New with ContextItems passed as argument. This can be used to customize code before any of Constructor      
        /// Layers gets executed
        /// </summary>
        /// <param name="htContextItems">Hashtable will have ISessionManager, IContext </param>
        /// <returns>Returns true if Execution should continue, false to return from method</returns>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                // The constructor hooks do not call FillMessageObject. A failure here is only
                // wrapped and rethrown, so no session message is added for it.
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// This method is called from New with ContextItems passed as argument. This can be used to customize code after executing Constructor_AddViewInfo
        ///  layer code
        /// </summary>
        /// <param name="htContextItems">Hashtable will have ISessionManager, IContext </param>
        /// <returns>Returns true if Execution should continue, false to return from method</returns>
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
        /// This method is called from New with ContextItems passed as argument. This can be used to customize code after executing Constructor_InitializeControls
        ///  layer code
        /// </summary>
        /// <param name="htContextItems">Hashtable will have ISessionManager, IContext </param>
        /// <returns>Returns true if Execution should continue, false to return from method</returns>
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
        /// This method is called from New with ContextItems passed as argument. This can be used to customize code after executing  all Constructor
        ///  layer code
        /// </summary>
        /// <param name="htContextItems">Hashtable will have ISessionManager, IContext </param>
        /// <returns>Returns true if Execution should continue, false to return from method</returns>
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
        /// This method is called from InitializeControls  with ContextItems passed as argument. This can be used to customize code before code of    
        /// Layer definition gets executed
        /// </summary>
        /// <param name="htContextItems">Hashtable will have ISessionManager, IContext </param>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // All three InitializeControls hooks report under the same label and ILBO0001. The
                // entry alone does not show which hook failed.
                FillMessageObject("cwormntspafitadl : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// This method is called from InitializeControls with ContextItems passed as argument. This can be used to customize code after code of     
        /// layer definition gets executed
        /// </summary>
        /// <param name="htContextItems">Hashtable will have ISessionManager, IContext </param>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// This method is called from InitializeControls with ContextItems passed as argument.If any exception happends
        /// then this method will be called. This can be used to customize code within catch of InitializeControls method
        /// </summary> 
        ///<param name="htContextItems">Hashtable will have ISessionManager, IContext </param>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
       
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// ISManager and ISMContext are passed by ref, so a customization can replace the session
        /// manager or context that the runtime uses after this point.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// This method is called from GetControl  with ContextItems passed as argument. This can be used to customize code before code of    
        /// GetControl UI gets executed
        /// </summary>
        /// <param name="htContextItems">Hashtable will have ISessionManager, IContext </param>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }



        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                string sItemValue = "";

                return sItemValue;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetDataItem(sLinkID = \"" + sLinkID +
                             "\", sDataItemName = \"" + sDataItemName +
                             "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                string sItemValue = "";
                return sItemValue;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetDataItem(sLinkID = \"" + sLinkID +
                             "\", sDataItemName = \"" + sDataItemName +
                             "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                string sItemValue = "";

                return sItemValue;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetDataItem(sLinkID = \"" + sLinkID +
                             "\", sDataItemName = \"" + sDataItemName +
                             "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                int nInstances = 1;

                return nInstances;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetDataItemInstances(sLinkID = \"" + sLinkID +
                            "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                int nInstances = 1;
                return nInstances;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetDataItemInstances(sLinkID = \"" + sLinkID +
                            "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                int nInstances = 1;

                return nInstances;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetDataItemInstances(sLinkID = \"" + sLinkID +
                            "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : SetDataItem(sLinkID = \"" + sLinkID +
                            "\", sDataItemName = \"" + sDataItemName +
                            "\", nInstance = " + nInstance +
                            ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : SetDataItem(sLinkID = \"" + sLinkID +
                           "\", sDataItemName = \"" + sDataItemName +
                           "\", nInstance = " + nInstance +
                           ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Here the names are swapped compared with the other handlers. ex is the incoming failure
        /// and exx is the one caught locally, and only exx is reported and rethrown.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntspafitadl : SetDataItem(sLinkID = \"" + sLinkID +
                          "\", sDataItemName = \"" + sDataItemName +
                          "\", nInstance = " + nInstance +
                          ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        ///<summary>
        /// Gets the global variable by name (Enh #84767)
        /// </summary>
        /// <param name="sVariable">Name of the global variable</param>
        /// <param name="htContextItems">Hashtable will have ISessionManager, IContext </param>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                 
                return null;
               
           }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);                
                
            }
        }

        /// <summary>
        /// This method is called from PerformTask x with ContextItems passed as argument. This can be used to customize code before code of    
        /// PerformTask UI gets executed
        /// </summary>
        /// <param name="htContextItems">Hashtable will have ISessionManager, IContext </param>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            // Set before the try for the same reason as in PerformTask: the catch returns false
            // and still needs the out value assigned.
            sTargetURL = "";
            try
            {
               
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : PerformTask(sControlID = \"" + sControlID +
                             "\",  sEventName = \"" + sEventName +
                             "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                // Unlike most hooks, the PerformTask variants do not rethrow. A failure is
                // reported to the session messages and turned into false, so the task is stopped
                // without an exception reaching the runtime.
                return false;                
            }
        }


        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : PerformTask(sControlID = \"" + sControlID +
                             "\",  sEventName = \"" + sEventName +
                             "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : PerformTask(sControlID = \"" + sControlID +
                             "\",  sEventName = \"" + sEventName +
                             "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// bServiceResult is passed by ref, so a customization here can change the service outcome
        /// that the runtime sees after this hook.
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
                FillMessageObject("cwormntspafitadl : PerformTask(sControlID = \"" + sControlID +
                             "\",  sEventName = \"" + sEventName +
                             "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : PerformTask(sControlID = \"" + sControlID +
                             "\",  sEventName = \"" + sEventName +
                             "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }


        /// <summary>
        /// The incoming ex is the failure being handled. The catch uses its own exx, so the message
        /// reported is the one raised inside this handler, not the incoming one.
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
                FillMessageObject("cwormntspafitadl : PerformTask(sControlID = \"" + sControlID +
                             "\",  sEventName = \"" + sEventName +
                             "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }


        /// <summary>
        /// This method is called from UpdateScreenData with ContextItems passed as argument. This can be used to customize code before code of    
        /// UpdateScreenData UI gets executed
        /// </summary>
        /// <param name="htContextItems">Hashtable will have ISessionManager, IContext </param>
        public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// This way of case works only if Tab is only one place
        /// </summary>
        /// <param name="htContextItems">Hashtable will have ISessionManager, IContext </param>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// This method will be called to update the child screen data in session objects
        /// </summary>
        /// <param name="htContextItems">Hashtable will have ISessionManager, IContext </param>
        public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntspafitadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// This method is called from PreProcess1 with ContextItems passed as argument. This can be used to customize code before code of    
        /// PreProcess1 UI gets executed
        /// </summary>
        /// <param name="htContextItems">Hashtable will have ISessionManager, IContext </param>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                bool bReturnvalue = true;
                return bReturnvalue;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                bool bReturnvalue = true;
                return bReturnvalue;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                bool bReturnvalue = true;
                return bReturnvalue;
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntspafitadl : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// This method is called from PreProcess2 with ContextItems passed as argument. This can be used to customize code before code of    
        /// PreProcess2 UI gets executed
        /// </summary>
        /// <param name="htContextItems">Hashtable will have ISessionManager, IContext </param>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                
                bool bReturnvalue = true;
                return bReturnvalue;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                bool bReturnvalue = true;
                return bReturnvalue;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                bool bReturnvalue = true;
                return bReturnvalue;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                bool bReturnvalue = true;
                return bReturnvalue;
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntspafitadl : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// This method is called from PreProcess3 with ContextItems passed as argument. This can be used to customize code before code of    
        /// PreProcess3 UI gets executed
        /// </summary>
        /// <param name="htContextItems">Hashtable will have ISessionManager, IContext </param>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                bool bReturnvalue = true;
                return bReturnvalue;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                bool bReturnvalue = true;
                return bReturnvalue;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                bool bReturnvalue = true;
                return bReturnvalue;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                bool bReturnvalue = true;
                return bReturnvalue;
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntspafitadl : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                
                // Unlike GetContextValue, the _Start, _End and _ErrHdlr hooks return null, which
                // callers must treat as "no value supplied".
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                               
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntspafitadl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }


        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntspafitadl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// This method is called from GetScreenData  with ContextItems passed as argument. This can be used to customize code before code of    
        /// GetScreenData UI gets executed
        /// </summary>
        /// <param name="htContextItems">Hashtable will have ISessionManager, IContext </param>
        public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntspafitadl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// This method is called from GetTaskData  with ContextItems passed as argument. This can be used to customize code before code of    
        /// GetTaskData UI gets executed
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntspafitadl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// This method is called from GetDisplayURL  with ContextItems passed as argument. This can be used to customize code before code of    
        /// GetDisplayURL UI gets executed
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                string sURL = "";

                return sURL;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                string sURL = "";
                
                return sURL;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                string sURL = "";
                
                return sURL;
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntspafitadl : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        ///<summary>
        /// This method is called from ExecuteService with ContextItems passed as argument. This can be used to customize code before code of    
        /// ExecuteService gets executed
        /// </summary>
        ///<param name="sServiceName"> Service name </param> 
        ///<returns> if "True" execute the ILang service otherwise not executes.</returns>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                // true asks the runtime to call the service. false skips the call for this
                // sServiceName, and the ref parameter lets a customization replace the name before
                // the call.
                bool bIsServInvokeReqd = true;                
                return bIsServInvokeReqd;               
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// This method is called from ExecuteService with ContextItems passed as argument. This can be used to customize code after code of    
        /// ExecuteService gets called
        /// </summary>
        /// <param name="sServiceName"> Name of the input parameter to service</param> 
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {

                // The return value of _End and _ErrHdlr is true whatever happened. A customization
                // that needs to signal failure must change it.
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntspafitadl : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntspafitadl : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Adds one entry to the message list of the current user's session. The method, error code
        /// and message passed in are recorded as given, with an empty fourth argument and "5" as
        /// the last argument.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {
                // This needs a live HTTP request with a session that holds "SessionManager".
                // Outside a request, HttpContext.Current is null and this line throws, which the
                // empty catch below absorbs.
                ISessionManager ISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage IMsg = ISManager.GetMessageObject();
                // Any failure here is discarded on purpose. A reporting failure must never replace
                // the exception that the calling catch block is about to rethrow.
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            { }
        }

        #endregion

    }
}
