/*
 * Checks the callout class through each interface the host uses, one instance per test. IILBO and
 * the IIlboCallOut hooks are expected to answer true with an empty target URL, and IContext to
 * answer true after a set. FillMessageObject is expected to add one five-value entry to the
 * session manager's message list, and to add nothing without throwing when there is no request or
 * no session manager.
 */
using System.Collections;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using lnavlvewelad_;
using Xunit;

namespace lnavlvewelad_tests
{
	public class CalloutTests
	{
		[Fact]
		public void ScreenLogicAnswersItsDefaultsThroughIILBO()
		{
			IILBO IIlbo = new lnavleladveemlnadd();
			string sTargetURL;
			Assert.True(IIlbo.PerformTask("btnSave", "Click", "", out sTargetURL));
			Assert.Equal("", sTargetURL);
			Assert.Equal(1, IIlbo.GetDataItemInstances("link", "item"));
			Assert.True(IIlbo.PreProcess1());
		}

		[Fact]
		public void ContextValueAnswersTrueAfterSetThroughIContext()
		{
			IContext ISMContext = new lnavleladveemlnadd();
			ISMContext.SetContextValue("btnSave", "Click");
			// The boxed true is compared, so the event name stored just before is not what comes
			// back.
			Assert.Equal(true, ISMContext.GetContextValue("btnSave"));
		}

		[Fact]
		public void HooksAnswerTrueThroughIIlboCallOut()
		{
			IIlboCallOut ICallOut = new lnavleladveemlnadd();
			Hashtable htContextItems = new Hashtable();
			string sTargetURL;
			string sServiceName = "Click";
			Assert.True(ICallOut.Constructor_Start(ref htContextItems));
			Assert.True(ICallOut.PerformTask_Start("btnSave", "Click", "", out sTargetURL, ref htContextItems));
			Assert.Equal("", sTargetURL);
			Assert.True(ICallOut.ExecuteService_Start(ref sServiceName));
		}
	}

	// HttpContext.Current is shared by the FillMessageObject tests, so they run in one class.
	public class FillMessageObjectTests
	{
		[Fact]
		public void RecordsTheFailureInTheSessionMessageList()
		{
			SessionManager ISManager = new SessionManager();
			HostRequest.Serve(ISManager);
			new lnavleladveemlnadd().FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", "disk full");
			Message oMessage = (Message)ISManager.GetMessageObject();
			Assert.Single(oMessage.lstMessages);
			// Only number, text and source are passed in; the empty detail and severity "5" come
			// from FillMessageObject itself.
			Assert.Equal(new string[] { "ILBO0011", "disk full", "ep_ui_prf : PreProcess1()", "", "5" }, oMessage.lstMessages[0]);
		}

		[Fact]
		public void DropsTheFailureSilentlyWithoutRequestOrSessionManager()
		{
			// The first call has no HttpContext at all, the second a session without the
			// "SessionManager" key; the test passes only if neither call throws.
			HttpContext.Current = null;
			new lnavleladveemlnadd().FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", "disk full");

			HostRequest.Serve(null);
			new lnavleladveemlnadd().FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", "disk full");
			Assert.Null(HttpContext.Current.Session["SessionManager"]);
		}
	}
}
