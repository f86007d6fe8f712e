/*
 * Creates the Alimento table in the SQLite file named by the first argument, inserts one row per
 * later argument, then prints every row.
 */
#:project ../src/Alimento.csproj
using ElmeZo.Sqlite.WindowsStoreDemo.Data;

// Args: database file, Descrizione:EnergiaKcal...
var db = new SQLite.SQLiteConnection(args[0]);
db.CreateTable<Alimento>();
// Each later argument is split on ':', with description before and kcal after.
foreach (var f in args[1..].Select(a => a.Split(':')))
{
  db.Insert(new Alimento { Descrizione = f[0], EnergiaKcal = int.Parse(f[1]) });
}
foreach (var a in db.Table<Alimento>())
{
  Console.WriteLine($"{a.Id} {a.Descrizione} {a.EnergiaKcal}");
}
