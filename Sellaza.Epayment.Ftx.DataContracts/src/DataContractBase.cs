using System.ComponentModel;
using System.Runtime.Serialization;

namespace Sellaza.Epayment.Common.DataContracts
{
    /// <summary>
    /// Base of the data contracts. The setters of a derived contract call NotifyPropertyChanged,
    /// which raises PropertyChanged with the property's name.
    /// </summary>
    [DataContract]
    public abstract class DataContractBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
