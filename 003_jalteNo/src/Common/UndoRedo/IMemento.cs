namespace Common.UndoRedo
{
    /// <summary>
    /// A change that can be undone.
    /// </summary>
    public interface IMemento<T>
    {
        /// <summary>
        /// Restores the target and returns the memento that undoes the restore.
        /// </summary>
        IMemento<T> Restore(T target);
    }
}
