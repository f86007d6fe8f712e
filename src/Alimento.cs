/*
 * Holds one food record as a sqlite-net table row. Every property setter routes through the
 * inherited SetProperty, so the base class handles each change while the same object is stored and
 * read by SQLite.
 */
using ElmeZo.Sqlite.WindowsStoreDemo.Common;
using SQLite;

namespace ElmeZo.Sqlite.WindowsStoreDemo.Data
{
  public class Alimento : BindableBase
  {
    private int _id = 0;
    /// <summary>
    /// sqlite-net makes Id the table key and lets the database number it, so a new object can keep
    /// the default 0 until it is inserted.
    /// </summary>
    [PrimaryKey, AutoIncrement]
    public int Id
    {
      get { return this._id; }
      // Passing the field by ref lets SetProperty write the new value itself; the other four
      // setters follow the same pattern.
      set { SetProperty(ref this._id, value); }
    }

    private string _descrizione = string.Empty;
    public string Descrizione
    {
      get { return this._descrizione; }
      set { SetProperty(ref this._descrizione, value); }
    }

    private int _parteedibile = 0;
    public int ParteEdibile
    {
      get { return _parteedibile; }
      set { SetProperty(ref this._parteedibile, value); }
    }

    private int _EnergiaKcal = 0;
    public int EnergiaKcal
    {
      get { return this._EnergiaKcal; }
      set { SetProperty(ref this._EnergiaKcal, value); }
    }

    private int _acqua = 0;
    public int Acqua
    {
      get { return this._acqua; }
      set { SetProperty(ref this._acqua, value); }
    }

  }
}
