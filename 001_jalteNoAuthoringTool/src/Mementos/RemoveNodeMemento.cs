/*
 * Undo record for removing a tree node. Restoring it reinserts the node under its former parent at
 * its former index, recreates its files, and returns an InsertNodeMemento for the reverse step.
 */
using System;
using jalteNo.AuthoringTool.DataLayer;
using DevComponents.AdvTree;
using Common.UndoRedo;

namespace jalteNo.AuthoringTool.Mementos
{
    internal class RemoveNodeMemento :NodeMemento
    {
        DevComponents.AdvTree.Node removed;
         int index;
         Node target;

         /// <summary>
         /// Build this before detaching the node, because its Index and Parent are read here.
         /// </summary>
         public RemoveNodeMemento(Node removedNode)
        {
            this.index = removedNode.Index;
            this.removed = removedNode;
            this.target = removedNode.Parent;

        }

         /// <summary>
         /// The target argument is ignored and replaced by the parent saved at construction.
         /// </summary>
         public override IMemento<Node> Restore(Node target)
         {

             // restore removed item
             target = this.target;
             target.Nodes.Insert(index, removed);
             IMemento<Node> memento = new InsertNodeMemento(removed);
             Utils.FileUtil.CreateFiles(removed);
             return memento;



         }
    }
}
