// Stand-in for the host's session manager, which the host keeps in the System.Web session under
// "SessionManager": it hands back one message object, and that object keeps every message that
// is added to it, in order, for a caller to read back.
using System.Collections.Generic;

namespace Ramco.VW.RT.Web.Core
{
    public class SessionManager : ISessionManager
    {
        private readonly Message oMessage = new Message();

        public IMessage GetMessageObject()
        {
            return oMessage;
        }
    }

    public class Message : IMessage
    {
        /// <summary>
        /// One entry per AddMessage call: error number, message text, method text, location and
        /// level.
        /// </summary>
        public readonly List<string[]> Entries = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sLocation, string sLevel)
        {
            Entries.Add(new string[] { sErrNumber, sErrMessage, sMethod, sLocation, sLevel });
        }
    }
}
