/*
 * Abstract base for undo-redo mementos that restore an AdvTree Node and return another memento.
 */
namespace jalteNo.AuthoringTool.Mementos
{
    using global::Common.UndoRedo;
    using DevComponents.AdvTree;

    internal abstract class NodeMemento : IMemento<Node>
    {
        public abstract IMemento<Node> Restore(Node target);
    }
}
