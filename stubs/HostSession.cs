// Stand-in for the host web runtime's session manager and message list, and for its serving of
// one request: the example and the tests use them in the host's place.
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;

namespace Ramco.VW.RT.Web.Core
{
	/// <summary>
	/// The session manager with its one message object.
	/// </summary>
	public class SessionManager : ISessionManager
	{
		private readonly Message oMessage = new Message();

		public IMessage GetMessageObject()
		{
			return oMessage;
		}
	}

	/// <summary>
	/// The message list: the five values of each AddMessage call, in order.
	/// </summary>
	public class Message : IMessage
	{
		public readonly List<string[]> lstMessages = new List<string[]>();

		public void AddMessage(string sErrNumber, string sErrMessage, string sSource, string sDetail, string sSeverity)
		{
			lstMessages.Add(new string[] { sErrNumber, sErrMessage, sSource, sDetail, sSeverity });
		}
	}

	public static class HostRequest
	{
		/// <summary>
		/// Serves one request: HttpContext.Current becomes a new context whose in-process session
		/// holds ISManager under "SessionManager", or no such entry where ISManager is null.
		/// </summary>
		public static void Serve(ISessionManager ISManager)
		{
			HttpContext oContext = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
			SessionStateItemCollection oItems = new SessionStateItemCollection();
			if (ISManager != null)
			{
				oItems["SessionManager"] = ISManager;
			}
			SessionStateUtility.AddHttpSessionStateToContext(oContext, new HttpSessionStateContainer("host", oItems, new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			HttpContext.Current = oContext;
		}
	}
}
