/*
 * Gives derived classes a setter helper that raises PropertyChanged only when the stored value
 * actually differs.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ElmeZo.Sqlite.WindowsStoreDemo.Common
{
  /// <summary>
  /// Tells bound UI when a property value changes.
  /// </summary>
  public abstract class BindableBase : INotifyPropertyChanged
  {
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// CallerMemberName fills propertyName with the calling property's name, for example "Acqua".
    /// </summary>
    protected void SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
    {
      // The static object.Equals treats two nulls as equal, so no event fires.
      if (!Equals(storage, value))
      {
        storage = value;
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
