/*
 * Exercises the typed dataset through xUnit facts. Most facts start from the same three-record
 * fixture, act on it through the generated typed members, and check the results directly or
 * through two shared helpers. One helper asserts that the schema holds, meaning typed tables, keys
 * and the relation, and the other compares row contents by key. Each fact builds its own dataset,
 * so no state is shared between facts. Later facts cover cascading rules, event order, cloning,
 * and XML and binary round trips, where the helpers confirm that the rebuilt object is still
 * typed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using JalteVia;
using Xunit;

public class JobTests
{
	/// <summary>
	/// Month-end pay date shared by the fixture. AddMonths(1) from it clamps to the last day of
	/// February, which is the date used for record 11.
	/// </summary>
	static readonly DateTime Jan = new DateTime(2026, 1, 31);

	// Two employees; Ann has two pay records, Bob one.
	static dsEmployeesPayroll Filled()
	{
		var ds = new dsEmployeesPayroll();
		var ann = ds.tblEmployees.AddtblEmployeesRow(1, "Ann");
		var bob = ds.tblEmployees.AddtblEmployeesRow(2, "Bob");
		ds.tblPayroll.AddtblPayrollRow(ann, 10, Jan, 1000f, 200f, 800f);
		ds.tblPayroll.AddtblPayrollRow(ann, 11, Jan.AddMonths(1), 1100f, 220f, 880f);
		ds.tblPayroll.AddtblPayrollRow(bob, 20, Jan, 900f, 100f, 800f);
		return ds;
	}

	/// <summary>
	/// Checks that the named tables are the typed classes and the same instances the properties
	/// return, and that the row counts match. It also checks that each table keys on its ID column,
	/// and that the relation and its foreign-key constraint both exist under one name.
	/// </summary>
	static void AssertTyped(dsEmployeesPayroll ds, int employees, int payRecords)
	{
		Assert.IsType<dsEmployeesPayroll.tblEmployeesDataTable>(ds.Tables["tblEmployees"]);
		Assert.IsType<dsEmployeesPayroll.tblPayrollDataTable>(ds.Tables["tblPayroll"]);
		Assert.Same(ds.Tables["tblEmployees"], ds.tblEmployees);
		Assert.Same(ds.Tables["tblPayroll"], ds.tblPayroll);
		Assert.Equal(employees, ds.tblEmployees.Count);
		Assert.Equal(payRecords, ds.tblPayroll.Count);
		Assert.Equal(new[] { "fldEmployeeID" }, Array.ConvertAll(ds.tblEmployees.PrimaryKey, c => c.ColumnName));
		Assert.Equal(new[] { "fldPayrollID" }, Array.ConvertAll(ds.tblPayroll.PrimaryKey, c => c.ColumnName));
		var rel = ds.Relations["drtblEmployeestblPayroll"];
		Assert.NotNull(rel);
		Assert.Same(ds.tblEmployees, rel.ParentTable);
		Assert.Same(ds.tblPayroll, rel.ChildTable);
		Assert.NotNull(ds.tblPayroll.Constraints["drtblEmployeestblPayroll"]);
	}

	[Fact]
	public void Structure_TablesKeysAndCascadingRelation()
	{
		var ds = new dsEmployeesPayroll();
		AssertTyped(ds, 0, 0);
		Assert.Equal(new[] { "fldEmployeeID", "fldName" }, ds.tblEmployees.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
		Assert.Equal(new[] { "fldEmployeeID", "fldPayrollID", "fldPayDate", "fldGrossPay", "fldWithholding", "fldNetPay" }, ds.tblPayroll.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
		// The child-side constraint carries the relation's name, and all three of its rules
		// cascade, which the Cascades fact relies on.
		var fk = (ForeignKeyConstraint)ds.tblPayroll.Constraints["drtblEmployeestblPayroll"];
		Assert.Equal(Rule.Cascade, fk.DeleteRule);
		Assert.Equal(Rule.Cascade, fk.UpdateRule);
		Assert.Equal(AcceptRejectRule.Cascade, fk.AcceptRejectRule);

		// DataTableCollection.Remove refuses a table that still takes part in a relation or
		// constraint, so both go first. Afterwards the typed property reports null.
		ds.Relations.Remove("drtblEmployeestblPayroll");
		ds.tblPayroll.Constraints.Remove("drtblEmployeestblPayroll");
		ds.Tables.Remove("tblPayroll");
		Assert.Null(ds.tblPayroll);
		Assert.NotNull(ds.tblEmployees);
	}

	[Fact]
	public void Employees_AddFindEnumerateRemove()
	{
		var ds = new dsEmployeesPayroll();
		var t = ds.tblEmployees;
		t.AddtblEmployeesRow(1, "Ann");
		var row = t.NewtblEmployeesRow();
		row.fldEmployeeID = 2;
		row.fldName = "Bob";
		t.AddtblEmployeesRow(row);

		Assert.Equal(2, t.Count);
		// The indexer follows insertion order, so position 1 is the second row added.
		Assert.Equal("Bob", t[1].fldName);
		Assert.Same(row, t.FindByfldEmployeeID(2));
		Assert.Null(t.FindByfldEmployeeID(3));
		var names = new List<string>();
		foreach (dsEmployeesPayroll.tblEmployeesRow e in t) names.Add(e.fldName);
		Assert.Equal(new[] { "Ann", "Bob" }, names);

		// The duplicate key is refused, and the table still holds only its two rows.
		Assert.Throws<ConstraintException>(() => t.AddtblEmployeesRow(1, "Again"));
		Assert.Equal(2, t.Count);

		t.RemovetblEmployeesRow(row);
		Assert.Equal(1, t.Count);
		Assert.Null(t.FindByfldEmployeeID(2));
	}

	[Fact]
	public void PayRecords_AddFindEnumerateRemove()
	{
		var ds = Filled();
		var t = ds.tblPayroll;
		var row = t.NewtblPayrollRow();
		// Sets the foreign-key column directly instead of the parent link, and employee 2 already
		// exists from the fixture.
		row.fldEmployeeID = 2;
		row.fldPayrollID = 21;
		row.fldPayDate = Jan.AddMonths(1);
		row.fldGrossPay = 950f;
		row.fldWithholding = 150f;
		row.fldNetPay = 800f;
		t.AddtblPayrollRow(row);

		Assert.Equal(4, t.Count);
		Assert.Equal(11, t[1].fldPayrollID);
		Assert.Equal(880f, t.FindByfldPayrollID(11).fldNetPay);
		Assert.Equal(1, t.FindByfldPayrollID(11).fldEmployeeID);
		Assert.Same(row, t.FindByfldPayrollID(21));
		Assert.Null(t.FindByfldPayrollID(99));
		float net = 0;
		foreach (dsEmployeesPayroll.tblPayrollRow p in t) net += p.fldNetPay;
		// Net pay 800 + 880 + 800 from the fixture, plus 800 from this row, gives 3280.
		Assert.Equal(3280f, net);

		var stranger = t.NewtblPayrollRow();
		stranger.fldEmployeeID = 9;
		stranger.fldPayrollID = 30;
		// No employee 9 exists, so the foreign key rejects the row with
		// InvalidConstraintException, and the count stays at 4.
		Assert.Throws<InvalidConstraintException>(() => t.AddtblPayrollRow(stranger));
		Assert.Equal(4, t.Count);

		t.RemovetblPayrollRow(row);
		Assert.Equal(3, t.Count);
		Assert.Null(t.FindByfldPayrollID(21));
	}

	[Fact]
	public void Navigation_ChildRowsAndParentLink()
	{
		var ds = Filled();
		var ann = ds.tblEmployees.FindByfldEmployeeID(1);
		var bob = ds.tblEmployees.FindByfldEmployeeID(2);
		Assert.Equal(new[] { 10, 11 }, Array.ConvertAll(ann.GettblPayrollRows(), p => p.fldPayrollID));
		// A new employee with no pay records yields an empty array rather than null.
		Assert.Empty(ds.tblEmployees.AddtblEmployeesRow(3, "Cy").GettblPayrollRows());

		var pay = ds.tblPayroll.FindByfldPayrollID(11);
		Assert.Same(ann, pay.tblEmployeesRow);
		// Assigning the parent row rewrites the foreign-key column, so Bob now owns records 20 and
		// 11.
		pay.tblEmployeesRow = bob;
		Assert.Equal(2, pay.fldEmployeeID);
		Assert.Equal(2, bob.GettblPayrollRows().Length);

		// Clearing the parent leaves the key column null, and the parent lookup then returns null.
		pay.tblEmployeesRow = null;
		Assert.True(pay.IsfldEmployeeIDNull());
		Assert.Null(pay.tblEmployeesRow);
	}

	[Fact]
	public void OptionalValues_NullChecksAndStrongTyping()
	{
		var ds = Filled();
		var ann = ds.tblEmployees.FindByfldEmployeeID(1);
		Assert.False(ann.IsfldNameNull());
		ann.SetfldNameNull();
		Assert.True(ann.IsfldNameNull());
		// Reading a null column through the typed getter throws StrongTypingException instead of
		// returning a default.
		Assert.Throws<StrongTypingException>(() => ann.fldName);

		var pay = ds.tblPayroll.FindByfldPayrollID(10);
		pay.SetfldPayDateNull();
		pay.SetfldGrossPayNull();
		pay.SetfldWithholdingNull();
		pay.SetfldNetPayNull();
		// Clearing the foreign-key column is accepted even while the relation is in force.
		pay.SetfldEmployeeIDNull();
		Assert.True(pay.IsfldPayDateNull() && pay.IsfldGrossPayNull() && pay.IsfldWithholdingNull()
			&& pay.IsfldNetPayNull() && pay.IsfldEmployeeIDNull());
		Assert.Throws<StrongTypingException>(() => pay.fldPayDate);
		Assert.Throws<StrongTypingException>(() => pay.fldGrossPay);
		Assert.Throws<StrongTypingException>(() => pay.fldWithholding);
		Assert.Throws<StrongTypingException>(() => pay.fldNetPay);
		Assert.Throws<StrongTypingException>(() => pay.fldEmployeeID);
		// Only record 10 was cleared, so record 11 keeps its net pay.
		Assert.False(ds.tblPayroll.FindByfldPayrollID(11).IsfldNetPayNull());
	}

	[Fact]
	public void Cascades_UpdateDeleteRejectAccept()
	{
		var ds = Filled();
		// Accepting first makes every row Unchanged, so RejectChanges below has an original
		// version to return to.
		ds.AcceptChanges();
		var ann = ds.tblEmployees.FindByfldEmployeeID(1);
		var pays = ann.GettblPayrollRows();
		var bobsPay = ds.tblPayroll.FindByfldPayrollID(20);

		// Cascade update changes the parent key to 5, and that rewrites both of Ann's pay records.
		ann.fldEmployeeID = 5;
		Assert.All(pays, p => Assert.Equal(5, p.fldEmployeeID));
		// Rejecting on the parent cascades as well, restoring key 1 in the children and leaving
		// them Unchanged.
		ann.RejectChanges();
		Assert.Equal(1, ann.fldEmployeeID);
		Assert.All(pays, p => Assert.Equal(DataRowState.Unchanged, p.RowState));
		Assert.All(pays, p => Assert.Equal(1, p.fldEmployeeID));

		// Cascade delete marks only Ann's records Deleted, and Bob's record 20 stays Unchanged.
		// Accepting on the parent then removes the deleted rows, leaving one employee and one pay
		// record.
		ann.Delete();
		Assert.All(pays, p => Assert.Equal(DataRowState.Deleted, p.RowState));
		Assert.Equal(DataRowState.Unchanged, bobsPay.RowState);
		ann.AcceptChanges();
		Assert.Equal(1, ds.tblEmployees.Count);
		Assert.Equal(1, ds.tblPayroll.Count);
	}

	[Fact]
	public void RowEvents_FireTypedAfterPlain()
	{
		var ds = Filled();
		var log = new List<string>();
		var e = ds.tblEmployees;
		var p = ds.tblPayroll;
		// Plain events are subscribed next to the typed ones so the log shows the plain handler
		// running before the typed handler. The expected log also fixes Changing before Changed
		// and Deleting before Deleted.
		e.RowChanging += (s, a) => log.Add("plain Changing");
		e.tblEmployeesRowChanging += (s, a) => log.Add("Changing " + a.Action + " " + a.Row.fldEmployeeID);
		e.tblEmployeesRowChanged += (s, a) => log.Add("Changed " + a.Action + " " + a.Row.fldEmployeeID);
		e.tblEmployeesRowDeleting += (s, a) => log.Add("Deleting " + a.Action + " " + a.Row.fldEmployeeID);
		// The Deleted handlers log no ID, because a deleted row's current values can no longer be
		// read.
		e.tblEmployeesRowDeleted += (s, a) => log.Add("Deleted " + a.Action);
		p.RowDeleting += (s, a) => log.Add("plain PayDeleting");
		p.tblPayrollRowChanging += (s, a) => log.Add("PayChanging " + a.Action + " " + a.Row.fldPayrollID);
		p.tblPayrollRowChanged += (s, a) => log.Add("PayChanged " + a.Action + " " + a.Row.fldPayrollID);
		p.tblPayrollRowDeleting += (s, a) => log.Add("PayDeleting " + a.Action + " " + a.Row.fldPayrollID);
		p.tblPayrollRowDeleted += (s, a) => log.Add("PayDeleted " + a.Action);

		e.AddtblEmployeesRow(3, "Cy");
		// Changing the net pay raises Change events for record 20. Its Delete then raises delete
		// events, and deleting employee 3, which has no pay records, raises employee events only.
		p.FindByfldPayrollID(20).fldNetPay = 700f;
		p.FindByfldPayrollID(20).Delete();
		e.FindByfldEmployeeID(3).Delete();

		Assert.Equal(new[]
		{
			"plain Changing", "Changing Add 3", "Changed Add 3",
			"PayChanging Change 20", "PayChanged Change 20",
			"plain PayDeleting", "PayDeleting Delete 20", "PayDeleted Delete",
			"Deleting Delete 3", "Deleted Delete",
		}, log);
	}

	[Fact]
	public void CloneAndCopy_StayTyped()
	{
		var ds = Filled();
		// Clone copies the schema only, so the new dataset starts empty but typed, with a working
		// relation. Rows added to it do not reach the source, which still has two employees.
		var clone = (dsEmployeesPayroll)ds.Clone();
		AssertTyped(clone, 0, 0);
		clone.tblPayroll.AddtblPayrollRow(clone.tblEmployees.AddtblEmployeesRow(7, "Dee"), 70, Jan, 1f, 0f, 1f);
		Assert.Single(clone.tblEmployees.FindByfldEmployeeID(7).GettblPayrollRows());
		Assert.Equal(2, ds.tblEmployees.Count);

		// Copy brings the schema and the rows, so navigating the relation works on the copy.
		var copy = (dsEmployeesPayroll)ds.Copy();
		AssertTyped(copy, 2, 3);
		Assert.Equal(2, copy.tblEmployees.FindByfldEmployeeID(1).GettblPayrollRows().Length);

		var employees = Assert.IsType<dsEmployeesPayroll.tblEmployeesDataTable>(ds.tblEmployees.Clone());
		Assert.Equal(0, employees.Count);
		Assert.Equal("Bob", Assert.IsType<dsEmployeesPayroll.tblEmployeesDataTable>(ds.tblEmployees.Copy())[1].fldName);
		var pay = Assert.IsType<dsEmployeesPayroll.tblPayrollDataTable>(ds.tblPayroll.Clone());
		// A blank new pay row leaves required columns empty, so adding it to the cloned table
		// throws NoNullAllowedException.
		Assert.Throws<NoNullAllowedException>(() => pay.AddtblPayrollRow(pay.NewtblPayrollRow()));
		Assert.Equal(2, Assert.IsType<dsEmployeesPayroll.tblPayrollDataTable>(ds.tblPayroll.Copy()).FindByfldPayrollID(20).fldEmployeeID);
	}

	[Fact]
	public void Xml_WriteReadAndXmlSerializer()
	{
		var ds = Filled();
		var sw = new StringWriter();
		// WriteXml here writes data only, and reading it back works because the fresh typed
		// dataset already defines the schema.
		ds.WriteXml(sw);
		var read = new dsEmployeesPayroll();
		read.ReadXml(new StringReader(sw.ToString()));
		AssertSameRows(ds, read);

		// After the XmlSerializer round trip, the result must still be typed with its keys
		// enforced, as the duplicate-ID check below shows.
		var serializer = new XmlSerializer(typeof(dsEmployeesPayroll));
		var xml = new StringWriter();
		serializer.Serialize(xml, ds);
		var back = (dsEmployeesPayroll)serializer.Deserialize(new StringReader(xml.ToString()));
		AssertTyped(back, 2, 3);
		AssertSameRows(ds, back);
		Assert.Throws<ConstraintException>(() => back.tblEmployees.AddtblEmployeesRow(2, "Again"));
	}

	/// <summary>
	/// Matches rows by primary key, so row order may differ. For pay records it compares the whole
	/// ItemArray and checks that the parent link resolves to the same employee.
	/// </summary>
	static void AssertSameRows(dsEmployeesPayroll expected, dsEmployeesPayroll actual)
	{
		Assert.Equal(expected.tblEmployees.Count, actual.tblEmployees.Count);
		Assert.Equal(expected.tblPayroll.Count, actual.tblPayroll.Count);
		foreach (dsEmployeesPayroll.tblEmployeesRow e in expected.tblEmployees)
			Assert.Equal(e.fldName, actual.tblEmployees.FindByfldEmployeeID(e.fldEmployeeID).fldName);
		foreach (dsEmployeesPayroll.tblPayrollRow p in expected.tblPayroll)
		{
			var q = actual.tblPayroll.FindByfldPayrollID(p.fldPayrollID);
			Assert.Equal(p.ItemArray, q.ItemArray);
			Assert.Equal(p.fldEmployeeID, q.tblEmployeesRow.fldEmployeeID);
		}
	}

#pragma warning disable SYSLIB0011
	/// <summary>
	/// BinaryFormatter is marked obsolete, which is why its warning is disabled around this fact.
	/// </summary>
	[Fact]
	public void Binary_RoundTripKeepsRowsStatesKeysAndRelation()
	{
		var ds = Filled();
		// From an accepted base, puts one row in each state: Bob renamed is Modified, record 11 is
		// Deleted and Cy is Added. This lets the round trip be checked for row states and original
		// versions.
		ds.AcceptChanges();
		ds.tblEmployees.FindByfldEmployeeID(2).fldName = "Robert";
		ds.tblPayroll.FindByfldPayrollID(11).Delete();
		ds.tblEmployees.AddtblEmployeesRow(3, "Cy");

		var stream = new MemoryStream();
		new BinaryFormatter().Serialize(stream, ds);
		stream.Position = 0;
		var back = (dsEmployeesPayroll)new BinaryFormatter().Deserialize(stream);

		AssertTyped(back, 3, 3);
		Assert.Equal(DataRowState.Modified, back.tblEmployees.FindByfldEmployeeID(2).RowState);
		Assert.Equal("Bob", back.tblEmployees.FindByfldEmployeeID(2)["fldName", DataRowVersion.Original]);
		Assert.Equal(DataRowState.Added, back.tblEmployees.FindByfldEmployeeID(3).RowState);
		// The deleted record is reachable only through a Deleted row-state filter and its Original
		// version, and Ann is left with one live pay record.
		var deleted = Assert.Single(back.tblPayroll.Select(null, null, DataViewRowState.Deleted));
		Assert.Equal(11, deleted["fldPayrollID", DataRowVersion.Original]);
		Assert.Single(back.tblEmployees.FindByfldEmployeeID(1).GettblPayrollRows());
		Assert.Throws<ConstraintException>(() => back.tblEmployees.AddtblEmployeesRow(3, "Again"));
	}
#pragma warning restore SYSLIB0011
}
