// Stand-in for the Ramco VirtualWorks web runtime's Ramco.VW.RT.Web.Core.Internals: the session manager that the runtime keeps
// in the session under "SessionManager", and its message object, which keeps each message for the host to read back in order.
using System.Collections.Generic;

namespace Ramco.VW.RT.Web.Core.Internals
{
    public class SessionManager : ISessionManager
    {
        private readonly Message message = new Message();

        public IMessage GetMessageObject()
        {
            return message;
        }
    }

    public class Message : IMessage
    {
        // Each record: number, message, method, detail, severity.
        public List<string[]> Records { get; } = new List<string[]>();

        public void AddMessage(string sNumber, string sMessage, string sMethod, string sDetail, string sSeverity)
        {
            Records.Add(new[] { sNumber, sMessage, sMethod, sDetail, sSeverity });
        }
    }
}
