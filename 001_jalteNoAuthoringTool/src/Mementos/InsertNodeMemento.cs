/*
 * Undoes a tree-node insert: it records the inserted node's parent and index, then later deletes
 * that node's files, removes it from the same slot and returns a RemoveNodeMemento for redo.
 */
using System;
using DevComponents.AdvTree;
using jalteNo.AuthoringTool.DataLayer.Pages;
using jalteNo.AuthoringTool.UndoRedo;
using jalteNo.AuthoringTool.Utils;
using Common.UndoRedo;

namespace jalteNo.AuthoringTool.Mementos
{
    class InsertNodeMemento : NodeMemento
    {
        public InsertNodeMemento(Node insertedNode)
        {
            target = insertedNode.Parent;
            index = insertedNode.Index;
        }

        private Node target;
        private int index;

        #region Override Members

        public override IMemento<Node> Restore(Node target)
        {
            target = this.target;
            // The redo memento is built before removal, while the node still sits at index under
            // its parent.
            IMemento<Node> redoMemento = new RemoveNodeMemento(target.Nodes[index]);

            FileUtil.DeleteFiles(target.Nodes[index]);
            target.Nodes.RemoveAt(index);

            return redoMemento;
        }

        #endregion

    }
}
