/*
 * Builds a typed employee and payroll dataset in memory, prints each employee's pay records with a
 * net total, and shows that a duplicate employee ID is refused. One employee row is added through
 * the column-value overload and the other as a new row filled field by field, and pay records are
 * linked to their employee rows.
 */
using System;
using System.Data;
using JalteVia;

var ds = new dsEmployeesPayroll();
var ann = ds.tblEmployees.AddtblEmployeesRow(1, "Ann");
var bob = ds.tblEmployees.NewtblEmployeesRow();
bob.fldEmployeeID = 2;
bob.fldName = "Bob";
ds.tblEmployees.AddtblEmployeesRow(bob);

ds.tblPayroll.AddtblPayrollRow(ann, 10, new DateTime(2026, 1, 31), 1000f, 200f, 800f);
ds.tblPayroll.AddtblPayrollRow(ann, 11, new DateTime(2026, 2, 28), 1100f, 220f, 880f);
var pay = ds.tblPayroll.NewtblPayrollRow();
pay.tblEmployeesRow = bob;
pay.fldPayrollID = 20;
pay.fldPayDate = new DateTime(2026, 1, 31);
pay.fldGrossPay = 900f;
pay.fldWithholding = 100f;
pay.fldNetPay = 800f;
ds.tblPayroll.AddtblPayrollRow(pay);

foreach (dsEmployeesPayroll.tblEmployeesRow employee in ds.tblEmployees)
{
	Console.WriteLine($"{employee.fldEmployeeID} {employee.fldName}");
	float total = 0;
	foreach (var p in employee.GettblPayrollRows())
	{
		Console.WriteLine($"  #{p.fldPayrollID} {p.fldPayDate:yyyy-MM-dd} gross {p.fldGrossPay:0.00} withholding {p.fldWithholding:0.00} net {p.fldNetPay:0.00}");
		total += p.fldNetPay;
	}
	Console.WriteLine($"  net total {total:0.00}");
}

try
{
	// Employee ID 1 already exists, so the primary key refuses this row with a
	// ConstraintException.
	ds.tblEmployees.AddtblEmployeesRow(1, "Another Ann");
}
catch (ConstraintException e)
{
	Console.WriteLine("Refused: " + e.Message);
}
