namespace Syrovex.Events
{
    /// <summary>
    /// This interface is used to return the selected value from data item
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IDataItemSelectCallback<in T>
    {
        //this method will be called when the T item was selected by the user
        void OnSelectedItem(T item);

        /// <summary>
        /// Reports a failure with a title and message in place of a selection.
        /// </summary>
        void OnError(string title, string msg);
    }
}
