var f = new SecondaryUse.Maris.InportForm();
f.dTable = f.CreateInportDataTable("medical");
f.Inport("tests/t.csv");
print(f.dTable.Rows.Count);
