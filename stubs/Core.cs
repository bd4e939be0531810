// Stand-in for the Ramco VirtualWorks web runtime's Ramco.VW.RT.Web.Core: only the members that the callout classes implement or call.
using System.Xml;
using Ramco.VW.RT.Web.Controls;

namespace Ramco.VW.RT.Web.Core
{
    public interface IILBO
    {
        IControl GetControl(string sControlID);
        string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
        void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
        void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
        IGlobalVariable GetVariable(string sVariable);
        bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
        long GetDataItemInstances(string sLinkID, string sDataItemName);
        bool PreProcess1();
        bool PreProcess2();
        bool PreProcess3();
        void ResetControls();
        void GetScreenData(string sTabName, XmlNode nodeScreenInfo);
        void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo);
        string GetDisplayURL(string sTabName);
    }

    public interface IContext
    {
        void SetContextValue(string sContextName, object sContextValue);
        object GetContextValue(string sContextName);
    }

    public interface ISessionManager
    {
        IMessage GetMessageObject();
    }

    public interface IMessage
    {
        void AddMessage(string sNumber, string sMessage, string sMethod, string sDetail, string sSeverity);
    }

    public interface IScreenObjectLauncher
    {
    }

    public interface IDataBroker
    {
    }
}
