using System.Collections.Generic;
using Common.UndoRedo;

namespace jalteNo.AuthoringTool.UndoRedo
{
    /// <summary>
    /// The undo and redo stacks of the changes made to a subject.
    /// </summary>
    internal class UndoRedoHistory<T>
    {
        private readonly Stack<IMemento<T>> undoStack = new Stack<IMemento<T>>();
        private readonly Stack<IMemento<T>> redoStack = new Stack<IMemento<T>>();
        private readonly T subject;

        public UndoRedoHistory(T subject)
        {
            this.subject = subject;
        }

        public bool CanUndo
        {
            get { return undoStack.Count > 0; }
        }

        public bool CanRedo
        {
            get { return redoStack.Count > 0; }
        }

        /// <summary>
        /// Records a change that was made, with the memento that undoes it.
        /// </summary>
        public void Do(IMemento<T> memento)
        {
            undoStack.Push(memento);
            redoStack.Clear();
        }

        public void Undo()
        {
            redoStack.Push(undoStack.Pop().Restore(subject));
        }

        public void Redo()
        {
            undoStack.Push(redoStack.Pop().Restore(subject));
        }
    }
}
