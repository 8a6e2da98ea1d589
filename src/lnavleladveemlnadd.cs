/*
 * Acts as a screen object for the web runtime through IILBO and IContext, and adds start, end and
 * error-handler hooks through IIlboCallOut. In every member, the code inside try yields only a
 * fixed result: null, an empty string, 1 or true, or nothing for void members. The class keeps no
 * fields, and no member reads or changes its ref arguments, so calls may arrive in any order and
 * share no state. Most catch blocks pass a label, an ILBO code and the exception message to
 * FillMessageObject, which writes to the session's message object, and then rethrow. The
 * PerformTask hooks instead return false, and the Constructor hooks rethrow without recording
 * anything.
 */
using System;
using System.Collections;
using System.Xml;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;

namespace lnavlvewelad_
{
    /// <summary>
    /// The fixed results are what the runtime receives. For example, GetDataItemInstances reports
    /// one instance for any link and data item, and PerformTask reports success with an empty
    /// target URL. Because no member keeps anything between calls, a value handed to SetDataItem or
    /// SetContextValue cannot be read back through GetDataItem or GetContextValue.
    /// </summary>
    public class lnavleladveemlnadd : IILBO, IContext, IIlboCallOut
    {

        #region Form Methods

        /// <summary>
        /// Returns null for every sControlID, including null or empty IDs. A caller that uses the
        /// result without a null check gets a NullReferenceException.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                // Records the failure under ILBO0004 with the ID quoted in the label. It then
                // throws a plain Exception with the same message and the original as
                // InnerException, so a caller catching a specific exception type will not match it
                // and must look at InnerException instead.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns an empty string for any link, data item and instance number, including zero,
        /// negative numbers and numbers past the single instance that GetDataItemInstances reports.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Discards sValue. A later GetDataItem for the same link, name and instance still returns
        /// an empty string.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
                
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Leaves nodeScreenInfo untouched for every tab name, so the screen data node passed in
        /// comes back exactly as it was given.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {

            try
            {

            }
            catch (Exception exx)
            {
                // Building this label reads nodeScreenInfo.OuterXml. With a null node, that read
                // throws a NullReferenceException from inside the catch block, and that exception
                // leaves the method instead of the wrapped one.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns null for every variable name, so no global variable is exposed by this screen.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Reports true for any control, event name and event details, and changes nothing before
        /// returning.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // The out parameter is assigned before the try so that it is definitely assigned on
            // every path, as C# requires. Callers therefore always get an empty target URL, never
            // null.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Always answers 1, whatever the link or data item, so a caller that loops from 1 to this
        /// count reads exactly one instance through GetDataItem.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true without doing any work. PreProcess2 and PreProcess3 below follow the same
        /// pattern under codes ILBO0012 and ILBO0013.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
				return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        public bool PreProcess2()
        {
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        public bool PreProcess3()
        {
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Has no controls to clear. Its failure code ILBO0002 is shared with the three
        /// ResetControls hooks further down.
        /// </summary>
        public void ResetControls()
        {
            try
            {

            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

		/// <summary>
		/// Adds nothing to nodeScreenInfo for any tab, so the node the caller passes in is returned
		/// to it unchanged.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			
			try
			{


			}
			catch (Exception exx)
			{
				FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// Takes a task name as well as a tab name, but neither is read. The node is left as given.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{

			try
			{


			}
			catch (Exception exx)
			{
				FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
			}
		}
		/// <summary>
		/// Returns an empty string for every tab name rather than null, so callers can use the
		/// result as a string without a null check.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			
			try
			{
				return "";

			}
			catch (Exception exx)
			{
				FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
			}
		}
                
		
		#endregion

		#region IContext Members 
		/// <summary>
		/// Stores nothing. The name and value are only read when the catch block builds its
		/// message.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{


			}
			catch (Exception exx)
			{
				// Concatenating a null object yields empty text here, so a null sContextValue does
				// not itself cause a failure while the message is built.
				FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
			}
		}
		/// <summary>
		/// Returns a boxed true for every context name, whereas the GetContextValue hooks return
		/// null. A caller that casts the result to a type other than bool gets an
		/// InvalidCastException.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				return true;
			}
			catch(Exception exx)
			{
				FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
			}
			
		}

		/// <summary>
		/// The four Constructor hooks each return true. Their catch blocks rethrow without calling
		/// FillMessageObject, so a failure in them leaves no entry in the session's message object.
		/// </summary>
		public bool Constructor_Start(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				throw new Exception(exx.Message, exx);
			}
		}

		public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				throw new Exception(exx.Message, exx);
			}
		}

		public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				throw new Exception(exx.Message, exx);
			}
		}


		public bool Constructor_End(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
				throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// All three InitializeControls hooks use the same label and code ILBO0001, so a recorded
		/// message does not show whether Start, End or ErrHdlr was running.
		/// </summary>
		public void InitializeControls_Start(ref Hashtable htContextItems)
		{
			try
			{

			}
			catch (Exception exx)
			{
				FillMessageObject("lnavleladveemlnadd : InitializeControls()", "ILBO0001", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public void InitializeControls_End(ref Hashtable htContextItems)
		{
			try
			{

			}
			catch (Exception exx)
			{
				FillMessageObject("lnavleladveemlnadd : InitializeControls()", "ILBO0001", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		/// <summary>
		/// The catch variable is named exxx because exx is already a parameter name. C# forbids a
		/// local variable that reuses the name of a parameter in scope.
		/// </summary>
		public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{

			}
			catch (Exception exxx)
			{
				FillMessageObject("lnavleladveemlnadd : InitializeControls()", "ILBO0001", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
		}


		/// <summary>
		/// The ResetControls hooks do nothing with htContextItems. They share ILBO0002 with the
		/// ResetControls form method, but their labels carry the class name instead of the prefix
		/// that the form methods use.
		/// </summary>
		public void ResetControls_Start(ref Hashtable htContextItems)
		{
			try
			{

			}
			catch (Exception exx)
			{
				FillMessageObject("lnavleladveemlnadd : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public void ResetControls_End(ref Hashtable htContextItems)
		{
			try
			{

			}
			catch (Exception exx)
			{
				FillMessageObject("lnavleladveemlnadd : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{

			}
			catch (Exception exxx)
			{
				FillMessageObject("lnavleladveemlnadd : ResetControls()", "ILBO0002", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
		}

		/// <summary>
		/// AddViewInfo_Start receives only the context table. The After_Context, End and ErrHdlr
		/// hooks also take the session manager and context by ref, but they neither read nor
		/// replace them.
		/// </summary>
		public void AddViewInfo_Start(ref Hashtable htContextItems)
		{
			try
			{

			}
			catch (Exception exx)
			{
				FillMessageObject("lnavleladveemlnadd : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{

			}
			catch (Exception exx)
			{
				FillMessageObject("lnavleladveemlnadd : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}


		
		public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{

			}
			catch (Exception exx)
			{
				FillMessageObject("lnavleladveemlnadd : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
		{
			try
			{

			}
			catch (Exception exxx)
			{
				FillMessageObject("lnavleladveemlnadd : AddViewInfo()", "ILBO0003", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
		}

		/// <summary>
		/// All three GetControl hooks return null, as the GetControl form method does. Their
		/// sControlID is passed by ref, yet it is left as it came in.
		/// </summary>
		public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
		{
			try
			{
				return null;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                throw new Exception(exx.Message, exx);
			}
		}

		public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
		{
			try
			{
				return null;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                throw new Exception(exx.Message, exx);
			}
		}

		public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
		{
			try
			{
				return null;
			}
			catch (Exception exxx)
			{
                FillMessageObject("lnavleladveemlnadd : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exxx.Message);
                throw new Exception(exxx.Message, exxx);
			}
		}

		/// <summary>
		/// Each GetDataItem hook returns an empty string. The ref link ID, name and instance number
		/// come back unchanged to whoever called the hook.
		/// </summary>
		public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
		{
			try
			{
				return "";
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
		{
			try
			{
				return "";
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				return "";
			}
			catch (Exception exxx)
			{
                FillMessageObject("lnavleladveemlnadd : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
		}

		/// <summary>
		/// Like the GetDataItemInstances form method, each of these hooks reports a count of 1 for
		/// any link and data item.
		/// </summary>
		public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
		{
			try
			{
				return 1;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
		{
			try
			{
				return 1;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				return 1;
			}
			catch (Exception exxx)
			{
                FillMessageObject("lnavleladveemlnadd : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
		}

		/// <summary>
		/// The SetDataItem hooks leave sValue and the other ref arguments unchanged and keep
		/// nothing, so no value reaches later reads.
		/// </summary>
		public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
		{
			try
			{

			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
		{
			try
			{

			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		/// <summary>
		/// Here the incoming exception is named ex, which leaves exx free for the catch variable.
		/// </summary>
		public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{

			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		/// <summary>
		/// This overload coexists with GetVariable(string) because it takes two ref parameters. A
		/// call written as GetVariable(ref name, ref table) selects this one, and a plain
		/// GetVariable(name) selects the other. Both return null.
		/// </summary>
		public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		/// <summary>
		/// Unlike the other hooks, a failure in a PerformTask hook is recorded and turned into a
		/// false result rather than thrown. By then sTargetURL has already been set to an empty
		/// string, so the caller still gets a defined URL.
		/// </summary>
		public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
		{
			sTargetURL = "";

			try
			{
				return true;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
		}

		/// <summary>
		/// Receives the context, session manager, message object, screen launcher and data broker
		/// by ref. None of them is read or replaced, so the caller's references are unchanged on
		/// return.
		/// </summary>
		public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL = "";

			try
			{
				return true;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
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
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
		}

		/// <summary>
		/// bServiceResult is not consulted. For example, a service result of false still yields
		/// true from this hook, and from PerformTask_End as well.
		/// </summary>
		public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL = "";

			try
			{
				return true;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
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
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
		}

		/// <summary>
		/// Returns true even though it is handed the exception ex. The exception is not examined,
		/// and the catch variable is named exxx to avoid a clash with exx-style names used
		/// elsewhere.
		/// </summary>
		public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
		{
			sTargetURL = "";

			try
			{
				return true;
			}
			catch (Exception exxx)
			{
                FillMessageObject("lnavleladveemlnadd : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exxx.Message);
                return false;
            }
		}


		/// <summary>
		/// The UpdateScreenData hooks read nodeScreenInfo only when building a failure message, so
		/// the same null-node behaviour described for UpdateScreenData applies to each of them.
		/// </summary>
		public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{

			try
			{


			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}
		/// <summary>
		/// Like the Start and End hooks around it, this hook takes the tab name, node and context
		/// table by ref and leaves all three as they were.
		/// </summary>
		public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{

			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{

			try
			{

			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
		{

			try
			{


			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		/// <summary>
		/// The PreProcess1 hooks return true at Start, End and ErrHdlr, and each records failures
		/// under ILBO0011.
		/// </summary>
		public bool PreProcess1_Start(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}
		
		public bool PreProcess1_End(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}
		
		public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems,ref Exception ex)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		/// <summary>
		/// PreProcess2_Start returns true without reading htContextItems.
		/// </summary>
		public bool PreProcess2_Start(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}
		public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}
		
		public bool PreProcess2_End(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}
		
		public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems,ref Exception ex)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}


		/// <summary>
		/// The PreProcess3 hooks follow the same start, after-service, end and error-handler
		/// sequence as the PreProcess2 hooks, and each returns true.
		/// </summary>
		public bool PreProcess3_Start(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}
		public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}
		
		public bool PreProcess3_End(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		/// <summary>
		/// Returns null for every context name, unlike the GetContextValue form method, which
		/// returns true. Code that compares the two results will see them differ.
		/// </summary>
		public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch(Exception exx)
			{
				FillMessageObject("lnavleladveemlnadd : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
				throw new Exception(exx.Message, exx);
			}
		}
		
		public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch(Exception exx)
			{
				FillMessageObject("lnavleladveemlnadd : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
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
                FillMessageObject("lnavleladveemlnadd : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
			}
		}

		/// <summary>
		/// The SetContextValue hooks take the value as a ref object but neither store it nor
		/// replace it.
		/// </summary>
		public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
		{
			try
			{

			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
		{
			try
			{

			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{

			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		/// <summary>
		/// None of the three GetScreenData hooks adds to nodeScreenInfo. The node reaches the
		/// caller exactly as it was passed in.
		/// </summary>
		public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{


			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{


			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{


			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		/// <summary>
		/// Unlike most hooks, the GetTaskData hooks take no htContextItems argument, only the tab
		/// name, task name and screen node.
		/// </summary>
		public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{

			try
			{


			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{

			try
			{


			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
		{

			try
			{


			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		/// <summary>
		/// The GetDisplayURL hooks take just the tab name, plus the exception in the error handler,
		/// and each returns an empty string.
		/// </summary>
		public string GetDisplayURL_Start(ref string sTabName)
		{
			
			try
			{
				return "";

			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}
		public string GetDisplayURL_End(ref string sTabName)
		{
			
			try
			{
				return "";

			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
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
                FillMessageObject("lnavleladveemlnadd : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		/// <summary>
		/// The ExecuteService hooks record failures under ILBO0019 with the service name in the
		/// label. Each returns true whatever service name arrives.
		/// </summary>
		public bool ExecuteService_Start(ref string sServiceName)
		{

			try
			{
				return true;

			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}
		public bool ExecuteService_End(ref string sServiceName)
		{
			
			try
			{
				return true;

			}
			catch (Exception exx)
			{
                FillMessageObject("lnavleladveemlnadd : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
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
                FillMessageObject("lnavleladveemlnadd : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
            }
		}

		/// <summary>
		/// Looks up the session manager stored under "SessionManager" in the current ASP.NET
		/// session, asks it for its message object, and adds one message. The arguments are passed
		/// in the order code, text, method label, an empty string and a fixed "5".
		/// </summary>
		public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try
			{
				// The cast fails with an exception if the stored object is not an ISessionManager.
				// If the key is missing, the cast yields null and the next line throws instead.
				// With no current HTTP request, HttpContext.Current is null and this line throws.
				// Every one of these cases lands in the empty catch below.
				ISessionManager iSMang = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IMessage iMsg = iSMang.GetMessageObject();
                // Every caller in this class passes a label naming the failing method with its
                // arguments, together with an ILBO code.
                iMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			catch(Exception)
			{
			}
		}
		#endregion
	}
}
