using System;
using System.ComponentModel;

namespace jalteNo.AuthoringTool.DataLayer
{
    /// <summary>
    /// The base of the data classes: tells its listeners which property changed and validates itself.
    /// </summary>
    [Serializable]
    public class ObservableObject : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual ValidationResult Validate()
        {
            return new ValidationResult(true, null);
        }
    }
}
