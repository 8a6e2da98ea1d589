// The start: does the host's part for one request. It serves the request with the stand-in session
// manager, loads the callout and runs one task through its interfaces, printing each answer.
using System;
using System.Collections;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using lnavlvewelad_;

namespace lnavlvewelad_example
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			// Three arguments are needed because args[2], the failure text, is read only at the
			// end for FillMessageObject; with fewer, usage is printed and 1 returned before any
			// host state is set up, and any extra arguments are ignored.
			if (args.Length < 3)
			{
				Console.WriteLine("usage: example <control ID> <event name> \"<failure text>\"");
				return 1;
			}
			string sControlID = args[0];
			string sEventName = args[1];
			// sEventDetails stays empty for every call; sServiceName starts as the event name and
			// goes by ref to ExecuteService_Start and ExecuteService_End, so a hook may change it
			// between the two.
			string sEventDetails = "";
			string sServiceName = sEventName;

			// Serve puts this manager in the session of a fresh HttpContext.Current under
			// "SessionManager" before the callout is made, and IMsg is the same Message object
			// that the loop at the end reads back.
			ISessionManager ISManager = new SessionManager();
			HostRequest.Serve(ISManager);
			IMessage IMsg = ISManager.GetMessageObject();

			// One callout object is used through three interfaces, so hooks, screen logic and
			// context calls all reach the same instance; IHandler and IDBroker stay null and are
			// only passed by ref to the PerformTask hooks.
			lnavleladveemlnadd oCallout = new lnavleladveemlnadd();
			IILBO IIlbo = oCallout;
			IContext ISMContext = oCallout;
			IIlboCallOut ICallOut = oCallout;
			IScreenObjectLauncher IHandler = null;
			IDataBroker IDBroker = null;
			Hashtable htContextItems = new Hashtable();

			// Calls follow the host's order, constructor hooks, then PreProcess1 to 3, then the
			// task; every hook gets the same htContextItems by ref.
			Console.WriteLine("Constructor_Start: " + ICallOut.Constructor_Start(ref htContextItems));
			Console.WriteLine("Constructor_After_AddViewInfo: " + ICallOut.Constructor_After_AddViewInfo(ref htContextItems));
			Console.WriteLine("Constructor_After_InitializeControls: " + ICallOut.Constructor_After_InitializeControls(ref htContextItems));
			Console.WriteLine("Constructor_End: " + ICallOut.Constructor_End(ref htContextItems));

			Console.WriteLine("PreProcess1: " + IIlbo.PreProcess1());
			Console.WriteLine("PreProcess2: " + IIlbo.PreProcess2());
			Console.WriteLine("PreProcess3: " + IIlbo.PreProcess3());

			string sTargetURL;
			// sTargetURL is an out argument of every PerformTask hook and of PerformTask, so each
			// call overwrites it and the value printed afterwards is the one PerformTask_End
			// wrote.
			Console.WriteLine("PerformTask_Start: " + ICallOut.PerformTask_Start(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems));
			Console.WriteLine("PerformTask_Before_ExecuteService: " + ICallOut.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
			Console.WriteLine("ExecuteService_Start: " + ICallOut.ExecuteService_Start(ref sServiceName));
			// The screen logic's answer goes by ref into the After_ExecuteService and End hooks,
			// which may change it before it is next printed.
			bool bServiceResult = IIlbo.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL);
			Console.WriteLine("PerformTask: " + bServiceResult);
			Console.WriteLine("ExecuteService_End: " + ICallOut.ExecuteService_End(ref sServiceName));
			Console.WriteLine("PerformTask_After_ExecuteService: " + ICallOut.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
			Console.WriteLine("PerformTask_End: " + ICallOut.PerformTask_End(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
			Console.WriteLine("target URL: \"" + sTargetURL + "\"");

			// The control ID is the context name and the event name its value; the tests expect
			// the read-back to be true, not the stored event name.
			ISMContext.SetContextValue(sControlID, sEventName);
			Console.WriteLine("GetContextValue: " + ISMContext.GetContextValue(sControlID));

			oCallout.FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", args[2]);
			// The cast works only because IMsg came from the SessionManager stub; each entry is
			// printed in AddMessage order: number, message, source, detail, severity.
			foreach (string[] sEntry in ((Message)IMsg).lstMessages)
			{
				Console.WriteLine("message: " + string.Join(" | ", sEntry));
			}
			return 0;
		}
	}
}
