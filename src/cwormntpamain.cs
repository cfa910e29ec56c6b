/*
 * Implements IILBO, IContext and IIlboCallOut for one screen by returning fixed answers. Lookups
 * give null, the empty string or 1, task and pre-process methods report true, and the setters and
 * screen-data methods change nothing. Each direct method is matched by callout hooks named after
 * the same step with suffixes such as _Start, _End and _ErrHdlr, and these also return fixed
 * values. The class has no fields; the only shared resource is the session's message object,
 * reached in FillMessageObject. Failures are recorded there with a method signature and an error
 * code, then mostly wrapped and rethrown.
 */
using System;
using System.Collections;
using System.Xml;
using System.Resources;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using System.Web;
using System.Web.SessionState;
using Plf.Ramco.WebCallout.Interface;


namespace cwormntpa_
{
    /// <summary>
    /// Because there are no fields, every instance answers the same way, and nothing passed to
    /// SetDataItem or SetContextValue is kept for later reads. The direct methods and their hook
    /// variants live on one object. They are told apart by name suffix, or for GetVariable by the
    /// ref parameters.
    /// </summary>
    public class cwormntpamain : IILBO, IContext, IIlboCallOut
    {
        #region ILBO_Methods

        /******************************************************************************
        ***          Name   : GetControl
        ***          Parameters: sControlID
        ***          Return Type : IControl        
        ******************************************************************************/
        public IControl GetControl(string sControlID)
        {

           
            // No control is looked up. The result is null for every sControlID, including null or
            // empty ones, so a caller must check for null before using the returned IControl.
            try
            {
                
                return null;

            }
            catch (Exception ex)
            {
                // The logged method text embeds the id in quotes: for sControlID "btnSave" it
                // reads ep_ui_prf : GetControl(sControlID = "btnSave"). A null id concatenates as
                // an empty string, which gives empty quotes rather than an error.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                // Wrapping keeps the message text and places the original exception in
                // InnerException. The thrown type is always System.Exception, so a caller that
                // catches a specific exception type will find it only in InnerException. Every
                // rethrowing catch in this class follows this pattern.
                throw new Exception(ex.Message, ex);
            }
        }

        /******************************************************************************
        ***          Name   : GetDataItem
        ***          Parameters: sLinkID , sDataItemName
        ***          Return Type : string        
        ******************************************************************************/
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            // Every link, data item and instance yields the empty string. A caller therefore can't
            // tell an unset item from one holding an empty value.
            try
            {
               


                        return "";
               
            }
            catch (Exception ex)
            {
                // nInstance is a long, so it appears unquoted while the two strings are quoted.
                // For sLinkID "L1", sDataItemName "qty" and nInstance 2 the text is ep_ui_prf :
                // GetDataItem(sLinkID = "L1", sDataItemName = "qty", nInstance = 2). The three
                // GetDataItem hooks below log under the same code ILBO0005.
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /******************************************************************************
        ***          Name   : SetDataItem
        ***          Parameters: sLinkID , sDataItemName,sValue,nInstance
        ***          Return Type :        
        ******************************************************************************/
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            // sValue is accepted and discarded. A later GetDataItem for the same link and item
            // still returns the empty string, because nothing is stored.
            try
            {
                      
            }

            catch (Exception ex)
            {
                // sValue is copied into the message text in full, so a long value produces an
                // equally long message entry; a null sValue shows as empty quotes.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /******************************************************************************
        ***          Name   : UpdateScreenData
        ***          Parameters: sTabName, nodeScreenInfo  
        ***          Return Type :        
        ******************************************************************************/
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            // The screen node is neither read nor modified, so whatever the caller placed in
            // nodeScreenInfo is left exactly as it was.
            try
            {
              

              

                        }
            catch (Exception ex)
            {
                // Building this text reads nodeScreenInfo.OuterXml, so nodeScreenInfo must be
                // non-null. With null, the concatenation throws NullReferenceException from inside
                // the catch, and that exception reaches the caller instead of the wrapped one. The
                // node's whole XML is copied into the message.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }


        #endregion

        #region IContext_Methods



        /******************************************************************************
        ***          Name   : GetVariable
        ***          Parameters: string sVariable
        ***          Return Type : IGlobalVariable        
        ******************************************************************************/
        public IGlobalVariable GetVariable(string sVariable)
        {
            // Every variable name maps to null, so callers must treat a null IGlobalVariable as
            // absent. This IContext overload is chosen when the argument carries no ref modifier.
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                // Uses code ILBO0008, the same code as the ref overload of GetVariable, so both
                // paths log under one number and differ only in their method-text prefix.
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /******************************************************************************
        ***          Name   : PerformTask
        ***          Parameters: 
        ***          Return Type :bool        
        ******************************************************************************/
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // Assigning the out parameter before the try satisfies C#'s definite-assignment rule
            // for the return inside it. After success the caller reads the empty string as
            // sTargetURL.
            sTargetURL = "";
            try
            {
                
                
                
                
                // Every control and event combination reports success without acting on
                // sControlID, sEventName or sEventDetails.
                return true;
            }
            catch (Exception ex)
            {
                // All three event strings are quoted in the logged text under ILBO0009, so
                // sEventDetails appears in full however long it is.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }

        /******************************************************************************
        ***          Name   : GetDataItemInstances
        ***          Parameters: sLinkID,sDataItemName  
        ***          Return Type : long       
        ******************************************************************************/
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            // Always reports one instance, which agrees with GetDataItem ignoring nInstance: any
            // instance number gives the same empty string.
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
        #endregion


        /// <summary>
        /// Returns true unconditionally. PreProcess2 and PreProcess3 below have the same shape with
        /// codes ILBO0012 and ILBO0013, so a caller gating work on these results never receives
        /// false.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // The logged text has empty parentheses because the method takes no arguments;
                // code ILBO0011 is shared with the PreProcess1 hooks.
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same contract as PreProcess1: a true result, with code ILBO0012 on failure.
        /// </summary>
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

        /// <summary>
        /// Same contract again, reporting true and logging under ILBO0013.
        /// </summary>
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

        /******************************************************************************
        ***          Name   : ResetControls
        ******************************************************************************/
        public void ResetControls()
        {
            // Nothing is reset, because the class holds no control state to clear.
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }



        /******************************************************************************
        ***          Name   : GetScreenData
        ***          Parameters: sTabName, nodeScreenInfo  
        ***          Return Type :        
        ******************************************************************************/
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            // nodeScreenInfo is left untouched, so the caller gets back no screen data added to
            // the node it passed.
            try
            {

            }
            catch (Exception ex)
            {
                // Same precondition as UpdateScreenData: a null nodeScreenInfo makes the catch
                // itself throw while reading OuterXml.
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /******************************************************************************
        ***          Name   : GetTaskData
        ***          Parameters: sTabName, sTaskName,nodeScreenInfo  
        ***          Return Type :        
        ******************************************************************************/
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            // sTaskName selects nothing, and the node is returned to the caller as passed in.
            try
            {

            }
            catch (Exception ex)
            {
                // Tab, task and node XML are logged together under ILBO0017, so a non-null
                // nodeScreenInfo is needed for this catch to complete.
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty URL for every tab name, so a caller must treat the empty string as
        /// meaning no URL.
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
        /// Takes an Object so any value can be passed, but nothing is stored; GetContextValue
        /// therefore never returns what was set here.
        /// </summary>
        public void SetContextValue(string sContextName, Object sContextValue)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // sContextValue is appended unquoted through its ToString. A null value adds
                // nothing, so the text ends in sContextValue = ) in that case.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /******************************************************************************
        ***          Name   : GetContextValue
        ***          Parameters: string sContextName
        ***          Return Type : Object        
        ******************************************************************************/
        public Object GetContextValue(string sContextName)
        {
            try
            {
                // Returns a boxed true for every name, not a value given to SetContextValue, so
                // callers casting the result must expect a bool. The GetContextValue hooks further
                // down return null instead, which means the direct and hook paths disagree for the
                // same name.
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        #region ILBOCallOut_Methods_ct
        /// <summary>
        /// The Constructor hooks take the context table by ref, so a hook could replace the table
        /// the caller holds; this one neither reads nor replaces it and reports true.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                // No FillMessageObject call is made here. Constructor hook failures are only
                // wrapped and rethrown, with nothing added to the session's message object.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reports true and leaves htContextItems as passed, like the other Constructor hooks.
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
        /// Named for the point after InitializeControls; it does not touch the table and returns
        /// true.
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
        /// The last Constructor hook, with the same true result and the same rethrow-only handling.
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
        #endregion

        #region ILBOCallOut_Methods_InitializeControls

        /// <summary>
        /// All three InitializeControls hooks log the same text and code ILBO0001, so a logged
        /// entry does not say whether Start, End or ErrHdlr failed.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {

             }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        /// <summary>
        /// Leaves htContextItems unchanged; failure handling matches InitializeControls_Start.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {

             }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        /// <summary>
        /// The exception being handled arrives as exx and the catch uses ex, the reverse of the
        /// other ErrHdlr hooks. C# forbids a catch variable reusing a parameter name, so the two
        /// names must differ. The incoming exception is neither inspected nor replaced.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }
        #endregion

        #region ILBOCallOut_Methods_ResetControls

        /// <summary>
        /// Shares code ILBO0002 with the direct ResetControls. The direct method prefixes its text
        /// with ep_ui_prf and the hooks with cwormntpamain, and that prefix is how the two paths
        /// are told apart in the messages.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        /// <summary>
        /// Leaves the context table as passed and logs with the same text as ResetControls_Start on
        /// failure.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        /// <summary>
        /// exx stays as the caller passed it, so any handling the caller does afterward sees the
        /// original exception.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }
        #endregion

        #region ILBOCallOut_Methods_AddViewInfo

        /// <summary>
        /// Takes only the context table; the later AddViewInfo hooks also receive the session
        /// manager and context by ref.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        /// <summary>
        /// ISManager and ISMContext are passed by ref, so a hook could swap the session manager or
        /// context seen by its caller; this one leaves both unchanged.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        /// <summary>
        /// Same parameters as AddViewInfo_After_Context, and likewise changes none of them.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        /// <summary>
        /// Receives the failing exception by ref as exx and leaves it as is, alongside the
        /// unchanged session manager and context.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }
        #endregion

        #region ILBOCallOut_Methods_GetControl

        /// <summary>
        /// Returns null for every id. sControlID is by ref, so a hook could rewrite the id the
        /// caller goes on to use, but this one does not.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        /// <summary>
        /// Also returns null; failures log under ILBO0004 with the cwormntpamain prefix.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        /// <summary>
        /// Returns null and leaves both the id and the incoming exception untouched.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }
        #endregion

        #region ILBOCallOut_Methods_GetDataItem

        /// <summary>
        /// All three GetDataItem hooks return the empty string and leave their ref arguments as
        /// passed, including nInstance.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {

            try
            {
                

                       return "";
            }
            catch (Exception ex)
            {
                // Logs under ILBO0005, the same code as the direct GetDataItem, but with the
                // cwormntpamain prefix.
                FillMessageObject("cwormntpamain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }
        #endregion

        #region ILBOCallOut_Methods_GetDataItemInstances

        /// <summary>
        /// Int64 is the same type as long, so this returns the same 1 as the direct
        /// GetDataItemInstances; the End and ErrHdlr hooks do likewise.
        /// </summary>
        public Int64 GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public Int64 GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public Int64 GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }
        #endregion

        #region ILBOCallOut_Methods_SetDataItem

        /// <summary>
        /// sValue arrives by ref, so a hook could alter the value before it is set; here it is left
        /// unchanged.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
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
                FillMessageObject("cwormntpamain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        /// <summary>
        /// The failure passed in is named ex and the catch variable is exx, so the catch logs
        /// exx.Message. That is the hook's own failure, not the incoming exception.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntpamain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
                }
        }
        #endregion

        #region ILBOCallOut_Methods_GetVariable

        /// <summary>
        /// Overload of GetVariable told apart from the IContext method by its ref parameters and
        /// the extra table, so calls must use ref to reach it. It returns null for every name.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }
        #endregion

        #region ILBOCallOut_Methods_PerformTask

        /// <summary>
        /// Unlike most hooks, the PerformTask hooks return false on an exception instead of
        /// rethrowing. A failure reaches the caller only as a false result plus whatever
        /// FillMessageObject manages to record.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            // Set before the try so the out parameter is assigned on both the true path and the
            // false path from the catch.
            sTargetURL = "";
            try
            {
                
                
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Receives the context, session manager, message object, screen launcher and data broker
        /// by ref. None are read or replaced, and the result is true.
        /// </summary>
        public bool PerformTask_After_Context(
                                     string sControlID,
                                     string sEventName,
                                     string sEventDetails,
                                     out string sTargetURL,
                                     ref Hashtable htContextItems,
                                     ref IContext ISMContext,
                                     ref ISessionManager ISManager,
                                     ref IMessage IMsg,
                                     ref IScreenObjectLauncher IHandler,
                                     ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
               
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }



        /// <summary>
        /// Returns true; a false from the catch is the only way this hook reports failure.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(
                                     string sControlID,
                                     string sEventName,
                                     string sEventDetails,
                                     out string sTargetURL,
                                     ref Hashtable htContextItems,
                                     ref IContext ISMContext,
                                     ref ISessionManager ISManager,
                                     ref IMessage IMsg,
                                     ref IScreenObjectLauncher IHandler,
                                     ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// bServiceResult comes in by ref with the other objects. It is neither read nor changed,
        /// so the service outcome passes on as the caller set it.
        /// </summary>
        public bool PerformTask_After_ExecuteService(
                                     string sControlID,
                                     string sEventName,
                                     string sEventDetails,
                                     out string sTargetURL,
                                     ref Hashtable htContextItems,
                                     ref IContext ISMContext,
                                     ref ISessionManager ISManager,
                                     ref IMessage IMsg,
                                     ref IScreenObjectLauncher IHandler,
                                     ref IDataBroker IDBroker,
                                     ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
               

                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }



        /// <summary>
        /// Takes the same parameters as PerformTask_After_ExecuteService, including bServiceResult,
        /// and returns true without touching them.
        /// </summary>
        public bool PerformTask_End(
                            string sControlID,
                            string sEventName,
                            string sEventDetails,
                            out string sTargetURL,
                            ref Hashtable htContextItems,
                            ref IContext ISMContext,
                            ref ISessionManager ISManager,
                            ref IMessage IMsg,
                            ref IScreenObjectLauncher IHandler,
                            ref IDataBroker IDBroker,
                            ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {

               
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true while leaving the incoming exception untouched. The catch variable is exx
        /// because ex is already the parameter name.
        /// </summary>
        public bool PerformTask_ErrHdlr
                    (
                            string sControlID,
                            string sEventName,
                            string sEventDetails,
                            out string sTargetURL,
                            ref Hashtable htContextItems,
                            ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntpamain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }
        #endregion

        #region ILBOCallOut_Methods_UpdateScreenData

        /// <summary>
        /// All four UpdateScreenData hooks log through nodeScreenInfo.OuterXml, so each needs a
        /// non-null node for its catch to finish.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : UpdateScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        /// <summary>
        /// Named for a point inside a selection on the tab name; it does not read sTabName and
        /// changes nothing.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : UpdateScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        /// <summary>
        /// Leaves tab name, node and table as passed.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : UpdateScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        /// <summary>
        /// Keeps the incoming ex as passed and logs its own failure through exx.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntpamain : UpdateScreenData(sTabName = \"" + sTabName + "\", " + "nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
                }
        }


        #endregion

        #region ILBOCallOut_Methods_PreProcess1

        /// <summary>
        /// Boolean is the same type as bool. Every PreProcess1, PreProcess2 and PreProcess3 hook
        /// returns true.
        /// </summary>
        public Boolean PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public Boolean PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public Boolean PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntpamain : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
                }
        }
        #endregion

        #region ILBOCallOut_Methods_PreProcess2

        public Boolean PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        /// <summary>
        /// Only PreProcess2 and PreProcess3 have an After_ExecuteService hook; PreProcess1 has just
        /// Start, End and ErrHdlr.
        /// </summary>
        public Boolean PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public Boolean PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public Boolean PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntpamain : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
                }
        }
        #endregion

        #region ILBOCallOut_Methods_PreProcess3

        public Boolean PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        /// <summary>
        /// Mirrors PreProcess2_After_ExecuteService, logging under ILBO0013 instead.
        /// </summary>
        public Boolean PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public Boolean PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public Boolean PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntpamain : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
                }
        }
        #endregion

        #region ILBOCallOut_Methods_GetContextValue

        /// <summary>
        /// Returns null for every name, unlike the direct GetContextValue, which returns true. A
        /// caller treating null as missing gets different answers from the two paths.
        /// </summary>
        public Object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public Object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public Object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntpamain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
                }
        }
        #endregion

        #region ILBOCallOut_Methods_SetContextValue

        /// <summary>
        /// sContextValue is by ref, so a hook could replace the value before it is set; here it is
        /// left as passed.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public void SetContextValue_End(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        /// <summary>
        /// The incoming ex is left as passed; the catch logs its own exx.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntpamain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
                }
        }
        #endregion

        #region ILBOCallOut_Methods_GetScreenData

        /// <summary>
        /// The GetScreenData hooks leave the node unchanged and, like the direct method, need a
        /// non-null node for their catch to build its text.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntpamain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
                }
        }
        #endregion

        #region ILBOCallOut_Methods_GetTaskData

        /// <summary>
        /// Unlike most hooks, the GetTaskData hooks receive no htContextItems, only the tab, task
        /// and node by ref.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntpamain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
                }
        }
        #endregion

        #region ILBOCallOut_Methods_GetDisplayURL

        /// <summary>
        /// Takes just the tab name by ref, with no context table. All three GetDisplayURL hooks
        /// return the empty string.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntpamain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
                }
        }
        #endregion

        #region ILBOCallOut_Methods_ExecuteService

        /// <summary>
        /// The ExecuteService hooks have no direct counterpart method in this class. They log under
        /// ILBO0019 and report true.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("cwormntpamain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
                }
        }

        /// <summary>
        /// Returns true even when called with a failure in ex, and leaves ex unchanged.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("cwormntpamain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
                }
        }
        #endregion

        /// <summary>
        /// Looks up the object stored under the session key SessionManager and casts it to
        /// ISessionManager. It then adds one message with the given number, text and method name to
        /// that manager's message object, passing string.Empty and "5" as fixed values.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Every failure here is swallowed: no current HttpContext, no session, no
            // SessionManager entry, or an entry of another type. The call then ends quietly, and
            // the caller's own rethrow or false return still happens, so a failed recording never
            // replaces the exception being reported.
            try
            {
                // HttpContext.Current is set per request, so a session is found only when this
                // runs on a thread serving a request that has session state.
                ISessionManager IManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage IMsg = IManager.GetMessageObject();
                // The error number is passed first and the method text third, while
                // FillMessageObject itself takes the method text first.
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {
            }
        }
    }
}
