/*
 * xUnit tests check that Alimento rows round-trip through an in-memory SQLite database and that
 * setters notify only on real changes.
 */
#:package xunit.v3@3.2.2
#:project ../src/Alimento.csproj
using ElmeZo.Sqlite.WindowsStoreDemo.Data;
using Xunit;

/// <summary>
/// Storage and change notification tests.
/// </summary>
public class AlimentoTests
{
  [Fact]
  public void InsertAssignsKeyAndReadsBack()
  {
    // The ":memory:" connection starts with an empty database.
    var db = new SQLite.SQLiteConnection(":memory:");
    db.CreateTable<Alimento>();
    // The test expects this blank row to take key 1, so pane gets key 2.
    db.Insert(new Alimento());
    var pane = new Alimento { Descrizione = "Pane", ParteEdibile = 90, EnergiaKcal = 265, Acqua = 35 };
    db.Insert(pane);
    var a = db.Get<Alimento>(2);
    Assert.Equal((2, "Pane", 90, 265, 35), (pane.Id, a.Descrizione, a.ParteEdibile, a.EnergiaKcal, a.Acqua));
  }

  [Fact]
  public void SetterNotifiesOnlyOnChange()
  {
    var a = new Alimento();
    var names = new List<string>();
    a.PropertyChanged += (s, e) => names.Add(e.PropertyName);
    a.Acqua = 86;
    // Reassigning the same value must raise nothing, leaving a single name.
    a.Acqua = 86;
    Assert.Equal(["Acqua"], names);
  }
}
