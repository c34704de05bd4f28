// Stand-in for the maker's chart control (GM.AutoFrame.Scope.CtrlZedGraph): the ZedGraph control
// from the ZedGraph package, with the one setting of its own that the plug-in sets.
namespace GM.AutoFrame.Scope
{
    public class CtrlZedGraph : ZedGraph.ZedGraphControl
    {
        public bool OnlyShowCommonMenu { get; set; }
    }
}
