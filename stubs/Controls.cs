// Stand-in for the Ramco VirtualWorks web runtime's Ramco.VW.RT.Web.Controls: the callout classes only pass these types on.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }

    public interface IGlobalVariable
    {
    }
}
