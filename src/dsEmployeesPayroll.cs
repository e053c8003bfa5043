/*
 * Holds employees and their payroll entries as two linked in-memory tables and exposes them
 * through typed tables, rows and change events. Each payroll row points to an employee through
 * fldEmployeeID, and a cascading foreign key keeps the two sides in step when an employee is
 * deleted, renumbered, accepted or rejected. The DataSet builds its schema in InitClass, or
 * rebuilds it from a serialized schema, and then binds its cached table, column and relation
 * fields by name in InitVars. Those cached fields must be rebound after any clone, reload or table
 * removal, or the typed accessors would point at tables the DataSet no longer holds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using Microsoft.VisualBasic;


namespace JalteVia
{
	
	/// <summary>
	/// Typed DataSet with two tables, tblEmployees as parent and tblPayroll as child, joined on
	/// fldEmployeeID by the relation drtblEmployeestblPayroll.
	/// </summary>
	[Serializable()]
	[DesignerCategoryAttribute("code")]
	[ToolboxItem(true)]
	[DebuggerStepThrough()]
	public class dsEmployeesPayroll : DataSet
	{

		public delegate void tblEmployeesRowChangeEventHandler(object sender, tblEmployeesRowChangeEvent e);

		public delegate void tblPayrollRowChangeEventHandler(object sender, tblPayrollRowChangeEvent e);

		/// <summary>
		/// Cached references to the typed tables and the relation, filled by InitClass or InitVars
		/// and set to null by InitVars when the named item is missing.
		/// </summary>
		private tblEmployeesDataTable tabletblEmployees;
		
		private tblPayrollDataTable tabletblPayroll;
		
		private DataRelation relationdrtblEmployeestblPayroll;

		/// <summary>
		/// Builds the schema first, then hooks SchemaChanged so that a later removal of a table or
		/// relation clears or rebinds the cached fields.
		/// </summary>
		public dsEmployeesPayroll()
		{
			InitClass();
			CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
			this.Tables.CollectionChanged += schemaChangedHandler;
			this.Relations.CollectionChanged += schemaChangedHandler;
		}

		/// <summary>
		/// Deserialization path: with a stored schema string the tables are rebuilt from it,
		/// otherwise the default schema from InitClass is used; row data is then loaded by
		/// GetSerializationData in both cases.
		/// </summary>
		protected dsEmployeesPayroll(SerializationInfo info, StreamingContext context)
		{
				string strSchema = ((string) (info.GetValue("XmlSchema", typeof(string))));
				if ((strSchema != null))
				{
					DataSet ds = new DataSet();
					XmlTextReader schemaReader = new XmlTextReader(new System.IO.StringReader(strSchema));
					// With a null resolver the schema reader does not fetch external resources
					// named in the schema text.
					schemaReader.XmlResolver = null;
					ds.ReadXmlSchema(schemaReader);
					if ((ds.Tables["tblEmployees"] != null))
					{
						// The wrapping constructor copies only table-level settings and no
						// columns, so the tables are empty shells until the Merge below adds their
						// columns, constraints and the relation.
						this.Tables.Add(new tblEmployeesDataTable(ds.Tables["tblEmployees"]));
					}
					if ((ds.Tables["tblPayroll"] != null))
					{
						this.Tables.Add(new tblPayrollDataTable(ds.Tables["tblPayroll"]));
					}
					this.DataSetName = ds.DataSetName;
					this.Prefix = ds.Prefix;
					this.Namespace = ds.Namespace;
					this.Locale = ds.Locale;
					this.CaseSensitive = ds.CaseSensitive;
					this.EnforceConstraints = ds.EnforceConstraints;
					// MissingSchemaAction.Add makes the merge create every column, constraint and
					// relation that the shell tables lack.
					this.Merge(ds, false, MissingSchemaAction.Add);
					// Runs after the merge, because only then do the columns and the relation that
					// InitVars looks up by name exist.
					this.InitVars();
				}
				else
				{
					InitClass();
				}
				GetSerializationData(info, context);
				CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
				this.Tables.CollectionChanged += schemaChangedHandler;
				this.Relations.CollectionChanged += schemaChangedHandler;
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(false)]
		public tblEmployeesDataTable tblEmployees
		{
			get
			{
				return this.tabletblEmployees;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(false)]
		public tblPayrollDataTable tblPayroll
		{
			get
			{
				return this.tabletblPayroll;
			}
		}
		
		/// <summary>
		/// base.Clone produces a copy of this type, and InitVars then points the copy's cached
		/// fields at the copy's own tables and relation.
		/// </summary>
		public override DataSet Clone()
		{
			dsEmployeesPayroll cln = ((dsEmployeesPayroll) (base.Clone()));
			cln.InitVars();
			return cln;
		}
		
		/// <summary>
		/// Returning false tells the designer serializer not to write out the table and relation
		/// collections; the constructor recreates them through InitClass.
		/// </summary>
		protected override bool ShouldSerializeTables()
		{
			return false;
		}
		
		protected override bool ShouldSerializeRelations()
		{
			return false;
		}
		
		/// <summary>
		/// Reads schema and data from XML into a plain DataSet and rewraps its tables the same way
		/// the deserialization constructor does.
		/// </summary>
		protected override void ReadXmlSerializable(XmlReader reader)
		{
				// Reset clears all tables and relations, which raises Remove events, and
				// SchemaChanged then nulls the cached fields until InitVars runs at the end.
				this.Reset();
				DataSet ds = new DataSet();
				ds.ReadXml(reader);
				if ((ds.Tables["tblEmployees"] != null))
				{
					this.Tables.Add(new tblEmployeesDataTable(ds.Tables["tblEmployees"]));
				}
				if ((ds.Tables["tblPayroll"] != null))
				{
					this.Tables.Add(new tblPayrollDataTable(ds.Tables["tblPayroll"]));
				}
				this.DataSetName = ds.DataSetName;
				this.Prefix = ds.Prefix;
				this.Namespace = ds.Namespace;
				this.Locale = ds.Locale;
				this.CaseSensitive = ds.CaseSensitive;
				this.EnforceConstraints = ds.EnforceConstraints;
				this.Merge(ds, false, MissingSchemaAction.Add);
				this.InitVars();
		}
		
		protected override XmlSchema GetSchemaSerializable()
		{
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			this.WriteXmlSchema(new XmlTextWriter(stream, null));
			// The stream is rewound after writing, otherwise XmlSchema.Read would start at the end
			// and find no schema.
			stream.Position = 0;
			return XmlSchema.Read(new XmlTextReader(stream), null);
		}

		/// <summary>
		/// Rebinds every cached field by name; a missing table or relation leaves its field null,
		/// and the table-level InitVars is skipped for a null table.
		/// </summary>
		internal void InitVars()
		{
			this.tabletblEmployees = ((tblEmployeesDataTable) (this.Tables["tblEmployees"]));
			if ((this.tabletblEmployees != null))
			{
				this.tabletblEmployees.InitVars();
			}
			this.tabletblPayroll = ((tblPayrollDataTable) (this.Tables["tblPayroll"]));
			if ((this.tabletblPayroll != null))
			{
				this.tabletblPayroll.InitVars();
			}
			this.relationdrtblEmployeestblPayroll = this.Relations["drtblEmployeestblPayroll"];
		}

		/// <summary>
		/// Default schema: invariant settings, both tables, then the foreign key and the relation
		/// that depend on them.
		/// </summary>
		private void InitClass()
		{
			this.DataSetName = "dsEmployeesPayroll";
			this.Prefix = "";
			this.Namespace = "http://www.tempuri.org/dsEmployeesPayroll.xsd";
			this.Locale = new System.Globalization.CultureInfo("en-US");
			this.CaseSensitive = false;
			this.EnforceConstraints = true;
			this.tabletblEmployees = new tblEmployeesDataTable();
			// Both tables must belong to this DataSet before the foreign key below is added to
			// tblPayroll, because a foreign key across tables needs them in the same DataSet.
			this.Tables.Add(this.tabletblEmployees);
			this.tabletblPayroll = new tblPayrollDataTable();
			this.Tables.Add(this.tabletblPayroll);
			ForeignKeyConstraint fkc;
			fkc = new ForeignKeyConstraint("drtblEmployeestblPayroll", new DataColumn[] {
                        this.tabletblEmployees.fldEmployeeIDColumn}, new DataColumn[] {
                        this.tabletblPayroll.fldEmployeeIDColumn});
			this.tabletblPayroll.Constraints.Add(fkc);
			// Cascade on all three rules: deleting an employee deletes its payroll rows, changing
			// an employee's ID rewrites fldEmployeeID in its payroll rows, and AcceptChanges or
			// RejectChanges on an employee row also applies to its payroll rows.
			fkc.AcceptRejectRule = AcceptRejectRule.Cascade;
			fkc.DeleteRule = Rule.Cascade;
			fkc.UpdateRule = Rule.Cascade;
			// The final false keeps the relation from creating constraints of its own, since the
			// foreign key above already exists.
			this.relationdrtblEmployeestblPayroll = new DataRelation("drtblEmployeestblPayroll", new DataColumn[] {
                        this.tabletblEmployees.fldEmployeeIDColumn}, new DataColumn[] {
                        this.tabletblPayroll.fldEmployeeIDColumn}, false);
			this.Relations.Add(this.relationdrtblEmployeestblPayroll);
		}
		
		private bool ShouldSerializetblEmployees()
		{
			return false;
		}
		
		private bool ShouldSerializetblPayroll()
		{
			return false;
		}

		/// <summary>
		/// Only removals matter here: after a table or relation is removed, InitVars sets the
		/// matching cached field to null or rebinds it, so it no longer refers to the removed item.
		/// </summary>
		private void SchemaChanged(object sender, CollectionChangeEventArgs e)
		{
			if ((e.Action == CollectionChangeAction.Remove))
			{
				this.InitVars();
			}
		}

		/// <summary>
		/// Typed wrapper over the employees table; columns are reached through cached DataColumn
		/// fields rather than by name.
		/// </summary>
		[DebuggerStepThrough()]
		public class tblEmployeesDataTable : DataTable, System.Collections.IEnumerable
		{
			
			/// <summary>
			/// Backing delegates for the four typed row events, raised from the On... overrides
			/// after the base events.
			/// </summary>
			private tblEmployeesRowChangeEventHandler tblEmployeesRowChangingEvent;
			
			private tblEmployeesRowChangeEventHandler tblEmployeesRowChangedEvent;
			
			private tblEmployeesRowChangeEventHandler tblEmployeesRowDeletingEvent;
			
			private tblEmployeesRowChangeEventHandler tblEmployeesRowDeletedEvent;
			
			private DataColumn columnfldEmployeeID;
			
			private DataColumn columnfldName;

			/// <summary>
			/// Builds a complete table with both columns and the primary key.
			/// </summary>
			internal tblEmployeesDataTable() : 
					base("tblEmployees")
			{
				this.InitClass();
			}
			
			/// <summary>
			/// Copies only settings from a schema table, and adds no columns; CaseSensitive, Locale
			/// and Namespace are set only when they differ from the source DataSet's values, so
			/// that otherwise the table keeps inheriting them from its own DataSet.
			/// </summary>
			internal tblEmployeesDataTable(DataTable table) : 
					base(table.TableName)
			{
				if ((table.CaseSensitive != table.DataSet.CaseSensitive))
				{
					this.CaseSensitive = table.CaseSensitive;
				}
				// StrComp with Binary returns 0 only for an exact ordinal match, so "en-US"
				// against "en-us" counts as different.
				if ((Strings.StrComp(table.Locale.ToString(), table.DataSet.Locale.ToString(), CompareMethod.Binary) != 0))
				{
					this.Locale = table.Locale;
				}
				if ((Strings.StrComp(table.Namespace, table.DataSet.Namespace, CompareMethod.Binary) != 0))
				{
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
				this.DisplayExpression = table.DisplayExpression;
			}
			
			[Browsable(false)]
			public int Count
			{
				get
				{
					return this.Rows.Count;
				}
			}
			
			internal DataColumn fldEmployeeIDColumn
			{
				get
				{
					return this.columnfldEmployeeID;
				}
			}
			
			internal DataColumn fldNameColumn
			{
				get
				{
					return this.columnfldName;
				}
			}
			
			/// <summary>
			/// The cast holds because NewRowFromBuilder makes every row a tblEmployeesRow; an index
			/// outside 0..Count-1 throws from Rows.
			/// </summary>
			public tblEmployeesRow this[int index]
			{
				get
				{
					return ((tblEmployeesRow) (this.Rows[index]));
				}
			}

			public event tblEmployeesRowChangeEventHandler tblEmployeesRowChanging
			{
				// Synchronized accessors lock on the table instance while the delegate list is
				// changed.
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					this.tblEmployeesRowChangingEvent += value;
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					this.tblEmployeesRowChangingEvent -= value;
				}
			}
			
			public event tblEmployeesRowChangeEventHandler tblEmployeesRowChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					this.tblEmployeesRowChangedEvent += value;
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					this.tblEmployeesRowChangedEvent -= value;
				}
			}
			
			public event tblEmployeesRowChangeEventHandler tblEmployeesRowDeleting
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					this.tblEmployeesRowDeletingEvent += value;
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					this.tblEmployeesRowDeletingEvent -= value;
				}
			}
			
			public event tblEmployeesRowChangeEventHandler tblEmployeesRowDeleted
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					this.tblEmployeesRowDeletedEvent += value;
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					this.tblEmployeesRowDeletedEvent -= value;
				}
			}
			
			public void AddtblEmployeesRow(tblEmployeesRow row)
			{
				this.Rows.Add(row);
			}
			
			/// <summary>
			/// ItemArray values must follow column order, ID then name. Rows.Add enforces the
			/// unique ID, so adding (7, "A") and then (7, "B") throws a ConstraintException on the
			/// second call.
			/// </summary>
			public tblEmployeesRow AddtblEmployeesRow(int fldEmployeeID, string fldName)
			{
				tblEmployeesRow rowtblEmployeesRow = ((tblEmployeesRow) (this.NewRow()));
				rowtblEmployeesRow.ItemArray = new object[] {
                        fldEmployeeID,
                        fldName};
				this.Rows.Add(rowtblEmployeesRow);
				return rowtblEmployeesRow;
			}
			
			/// <summary>
			/// Relies on the primary key set in InitClass; returns null when no row has that ID.
			/// </summary>
			public tblEmployeesRow FindByfldEmployeeID(int fldEmployeeID)
			{
				return ((tblEmployeesRow) (this.Rows.Find(new object[] {
									fldEmployeeID})));
			}
			
			/// <summary>
			/// Enumerates the underlying rows as untyped objects, so callers cast each item to
			/// tblEmployeesRow.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}
			
			/// <summary>
			/// The base copy carries the columns, and InitVars rebinds the copy's cached column
			/// fields to them by name.
			/// </summary>
			public override DataTable Clone()
			{
				tblEmployeesDataTable cln = ((tblEmployeesDataTable) (base.Clone()));
				cln.InitVars();
				return cln;
			}

			/// <summary>
			/// Lets DataTable clone and copy operations create this typed table instead of a plain
			/// DataTable.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				return new tblEmployeesDataTable();
			}
			
			internal void InitVars()
			{
				this.columnfldEmployeeID = base.Columns["fldEmployeeID"];
				this.columnfldName = base.Columns["fldName"];
			}
			
			private void InitClass()
			{
				this.columnfldEmployeeID = new DataColumn("fldEmployeeID", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnfldEmployeeID);
				this.columnfldName = new DataColumn("fldName", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnfldName);
				// The true flag makes fldEmployeeID the primary key, which FindByfldEmployeeID and
				// the foreign key on tblPayroll both depend on.
				this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnfldEmployeeID}, true));
				// A null ID is refused, so adding a row without one throws; fldName keeps the
				// default and accepts null.
				this.columnfldEmployeeID.AllowDBNull = false;
				this.columnfldEmployeeID.Unique = true;
			}
			
			public tblEmployeesRow NewtblEmployeesRow()
			{
				return ((tblEmployeesRow) (this.NewRow()));
			}
			
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new tblEmployeesRow(builder);
			}
			
			/// <summary>
			/// Returning the typed row type lets DataTable build typed row arrays, which is what
			/// makes the array cast in GettblPayrollRows succeed.
			/// </summary>
			protected override System.Type GetRowType()
			{
				return typeof(tblEmployeesRow);
			}
			
			/// <summary>
			/// Each override raises the base event first and then the typed event, only when a
			/// handler is attached, wrapping the row and action in the typed argument class.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.tblEmployeesRowChangedEvent != null))
				{
					this.tblEmployeesRowChangedEvent(this, new tblEmployeesRowChangeEvent(((tblEmployeesRow) (e.Row)), e.Action));
				}
			}
			
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.tblEmployeesRowChangingEvent != null))
				{
					this.tblEmployeesRowChangingEvent(this, new tblEmployeesRowChangeEvent(((tblEmployeesRow) (e.Row)), e.Action));
				}
			}
			
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.tblEmployeesRowDeletedEvent != null))
				{
					this.tblEmployeesRowDeletedEvent(this, new tblEmployeesRowChangeEvent(((tblEmployeesRow) (e.Row)), e.Action));
				}
			}
			
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.tblEmployeesRowDeletingEvent != null))
				{
					this.tblEmployeesRowDeletingEvent(this, new tblEmployeesRowChangeEvent(((tblEmployeesRow) (e.Row)), e.Action));
				}
			}
			
			public void RemovetblEmployeesRow(tblEmployeesRow row)
			{
				this.Rows.Remove(row);
			}
		}

		/// <summary>
		/// Typed access to one employee row, caching its owning table to reach the columns.
		/// </summary>
		[DebuggerStepThrough()]
		public class tblEmployeesRow : DataRow
		{
			
			private tblEmployeesDataTable tabletblEmployees;

			internal tblEmployeesRow(DataRowBuilder rb) : 
					base(rb)
			{
				this.tabletblEmployees = ((tblEmployeesDataTable) (this.Table));
			}
			
			public int fldEmployeeID
			{
				get
				{
					// No DBNull handling here because the column refuses null values once a row is
					// stored.
					return ((int) (this[this.tabletblEmployees.fldEmployeeIDColumn]));
				}
				set
				{
					this[this.tabletblEmployees.fldEmployeeIDColumn] = value;
				}
			}
			
			public string fldName
			{
				get
				{
					// A DBNull name cannot be cast to string; the InvalidCastException is rethrown
					// as StrongTypingException, so callers should check IsfldNameNull first.
					try
					{
						return ((string) (this[this.tabletblEmployees.fldNameColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tabletblEmployees.fldNameColumn] = value;
				}
			}
			
			public bool IsfldNameNull()
			{
				return this.IsNull(this.tabletblEmployees.fldNameColumn);
			}
			
			public void SetfldNameNull()
			{
				this[this.tabletblEmployees.fldNameColumn] = Convert.DBNull;
			}
			
			/// <summary>
			/// Returns the payroll rows whose fldEmployeeID equals this employee's ID, found
			/// through the relation by name; an employee without payroll rows gets an empty array.
			/// </summary>
			public tblPayrollRow[] GettblPayrollRows()
			{
				return ((tblPayrollRow[]) (this.GetChildRows(this.Table.ChildRelations["drtblEmployeestblPayroll"])));
			}
		}
		
		/// <summary>
		/// Event argument carrying the employee row that changed and the DataRowAction, such as
		/// Add, Change or Delete.
		/// </summary>
		[DebuggerStepThrough()]
		public class tblEmployeesRowChangeEvent : EventArgs
		{
			
			private tblEmployeesRow eventRow;
			
			private DataRowAction eventAction;
			
			public tblEmployeesRowChangeEvent(tblEmployeesRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}
			
			public tblEmployeesRow Row
			{
				get
				{
					return this.eventRow;
				}
			}
			
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}
		}

		/// <summary>
		/// Typed wrapper over the payroll table, the child side of the relation, keyed by
		/// fldPayrollID.
		/// </summary>
		[DebuggerStepThrough()]
		public class tblPayrollDataTable : DataTable, System.Collections.IEnumerable
		{
			
			private tblPayrollRowChangeEventHandler tblPayrollRowChangingEvent;
			
			private tblPayrollRowChangeEventHandler tblPayrollRowChangedEvent;
			
			private tblPayrollRowChangeEventHandler tblPayrollRowDeletingEvent;
			
			private tblPayrollRowChangeEventHandler tblPayrollRowDeletedEvent;
			
			private DataColumn columnfldEmployeeID;
			
			private DataColumn columnfldPayrollID;
			
			private DataColumn columnfldPayDate;
			
			private DataColumn columnfldGrossPay;
			
			private DataColumn columnfldWithholding;
			
			private DataColumn columnfldNetPay;

			internal tblPayrollDataTable() : 
					base("tblPayroll")
			{
				this.InitClass();
			}
			
			/// <summary>
			/// Same settings copy as the employees wrapper: no columns are created, and inherited
			/// settings are overridden only where they differ.
			/// </summary>
			internal tblPayrollDataTable(DataTable table) : 
					base(table.TableName)
			{
				if ((table.CaseSensitive != table.DataSet.CaseSensitive))
				{
					this.CaseSensitive = table.CaseSensitive;
				}
				if ((Strings.StrComp(table.Locale.ToString(), table.DataSet.Locale.ToString(), CompareMethod.Binary) != 0))
				{
					this.Locale = table.Locale;
				}
				if ((Strings.StrComp(table.Namespace, table.DataSet.Namespace, CompareMethod.Binary) != 0))
				{
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
				this.DisplayExpression = table.DisplayExpression;
			}
			
			[Browsable(false)]
			public int Count
			{
				get
				{
					return this.Rows.Count;
				}
			}
			
			internal DataColumn fldEmployeeIDColumn
			{
				get
				{
					return this.columnfldEmployeeID;
				}
			}
			
			internal DataColumn fldPayrollIDColumn
			{
				get
				{
					return this.columnfldPayrollID;
				}
			}
			
			internal DataColumn fldPayDateColumn
			{
				get
				{
					return this.columnfldPayDate;
				}
			}
			
			internal DataColumn fldGrossPayColumn
			{
				get
				{
					return this.columnfldGrossPay;
				}
			}
			
			internal DataColumn fldWithholdingColumn
			{
				get
				{
					return this.columnfldWithholding;
				}
			}
			
			internal DataColumn fldNetPayColumn
			{
				get
				{
					return this.columnfldNetPay;
				}
			}
			
			public tblPayrollRow this[int index]
			{
				get
				{
					return ((tblPayrollRow) (this.Rows[index]));
				}
			}

			public event tblPayrollRowChangeEventHandler tblPayrollRowChanging
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					this.tblPayrollRowChangingEvent += value;
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					this.tblPayrollRowChangingEvent -= value;
				}
			}
			
			public event tblPayrollRowChangeEventHandler tblPayrollRowChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					this.tblPayrollRowChangedEvent += value;
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					this.tblPayrollRowChangedEvent -= value;
				}
			}
			
			public event tblPayrollRowChangeEventHandler tblPayrollRowDeleting
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					this.tblPayrollRowDeletingEvent += value;
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					this.tblPayrollRowDeletingEvent -= value;
				}
			}
			
			public event tblPayrollRowChangeEventHandler tblPayrollRowDeleted
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					this.tblPayrollRowDeletedEvent += value;
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					this.tblPayrollRowDeletedEvent -= value;
				}
			}
			
			public void AddtblPayrollRow(tblPayrollRow row)
			{
				this.Rows.Add(row);
			}
			
			/// <summary>
			/// The first parent item, index 0, is the parent's fldEmployeeID, which becomes the
			/// child's key; a parent with ID 7 gives a payroll row with fldEmployeeID 7. A null
			/// parent throws NullReferenceException, and a parent not in tblEmployees fails the
			/// foreign key while constraints are enforced.
			/// </summary>
			public tblPayrollRow AddtblPayrollRow(tblEmployeesRow parenttblEmployeesRowBydrtblEmployeestblPayroll, int fldPayrollID, System.DateTime fldPayDate, float fldGrossPay, float fldWithholding, float fldNetPay)
			{
				tblPayrollRow rowtblPayrollRow = ((tblPayrollRow) (this.NewRow()));
				rowtblPayrollRow.ItemArray = new object[] {
                        parenttblEmployeesRowBydrtblEmployeestblPayroll[0],
                        fldPayrollID,
                        fldPayDate,
                        fldGrossPay,
                        fldWithholding,
                        fldNetPay};
				this.Rows.Add(rowtblPayrollRow);
				return rowtblPayrollRow;
			}
			
			/// <summary>
			/// Looks up by the primary key fldPayrollID and returns null when no row matches.
			/// </summary>
			public tblPayrollRow FindByfldPayrollID(int fldPayrollID)
			{
				return ((tblPayrollRow) (this.Rows.Find(new object[] {
									fldPayrollID})));
			}
			
			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}
			
			/// <summary>
			/// Rebinds all six cached column fields of the copy by name after the base copy.
			/// </summary>
			public override DataTable Clone()
			{
				tblPayrollDataTable cln = ((tblPayrollDataTable) (base.Clone()));
				cln.InitVars();
				return cln;
			}

			protected override DataTable CreateInstance()
			{
				return new tblPayrollDataTable();
			}
			
			internal void InitVars()
			{
				this.columnfldEmployeeID = base.Columns["fldEmployeeID"];
				this.columnfldPayrollID = base.Columns["fldPayrollID"];
				this.columnfldPayDate = base.Columns["fldPayDate"];
				this.columnfldGrossPay = base.Columns["fldGrossPay"];
				this.columnfldWithholding = base.Columns["fldWithholding"];
				this.columnfldNetPay = base.Columns["fldNetPay"];
			}
			
			private void InitClass()
			{
				// fldEmployeeID here allows null, and a payroll row with a null employee ID passes
				// the foreign key because null child values are not checked against the parent.
				this.columnfldEmployeeID = new DataColumn("fldEmployeeID", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnfldEmployeeID);
				this.columnfldPayrollID = new DataColumn("fldPayrollID", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnfldPayrollID);
				this.columnfldPayDate = new DataColumn("fldPayDate", typeof(System.DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnfldPayDate);
				// The three amounts are single-precision floats with no expression, so net pay is
				// stored as given and is not derived from gross pay and withholding.
				this.columnfldGrossPay = new DataColumn("fldGrossPay", typeof(float), null, MappingType.Element);
				base.Columns.Add(this.columnfldGrossPay);
				this.columnfldWithholding = new DataColumn("fldWithholding", typeof(float), null, MappingType.Element);
				base.Columns.Add(this.columnfldWithholding);
				this.columnfldNetPay = new DataColumn("fldNetPay", typeof(float), null, MappingType.Element);
				base.Columns.Add(this.columnfldNetPay);
				// fldPayrollID is the primary key and must be non-null and unique; fldPayDate and
				// the amounts may be null.
				this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnfldPayrollID}, true));
				this.columnfldPayrollID.AllowDBNull = false;
				this.columnfldPayrollID.Unique = true;
			}
			
			public tblPayrollRow NewtblPayrollRow()
			{
				return ((tblPayrollRow) (this.NewRow()));
			}
			
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new tblPayrollRow(builder);
			}
			
			protected override System.Type GetRowType()
			{
				return typeof(tblPayrollRow);
			}
			
			/// <summary>
			/// Typed events follow the base events and fire only when handlers are attached, as in
			/// the employees table.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.tblPayrollRowChangedEvent != null))
				{
					this.tblPayrollRowChangedEvent(this, new tblPayrollRowChangeEvent(((tblPayrollRow) (e.Row)), e.Action));
				}
			}
			
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.tblPayrollRowChangingEvent != null))
				{
					this.tblPayrollRowChangingEvent(this, new tblPayrollRowChangeEvent(((tblPayrollRow) (e.Row)), e.Action));
				}
			}
			
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.tblPayrollRowDeletedEvent != null))
				{
					this.tblPayrollRowDeletedEvent(this, new tblPayrollRowChangeEvent(((tblPayrollRow) (e.Row)), e.Action));
				}
			}
			
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.tblPayrollRowDeletingEvent != null))
				{
					this.tblPayrollRowDeletingEvent(this, new tblPayrollRowChangeEvent(((tblPayrollRow) (e.Row)), e.Action));
				}
			}
			
			public void RemovetblPayrollRow(tblPayrollRow row)
			{
				this.Rows.Remove(row);
			}
		}

		/// <summary>
		/// Typed access to one payroll row through the cached columns of its table.
		/// </summary>
		[DebuggerStepThrough()]
		public class tblPayrollRow : DataRow
		{
			
			private tblPayrollDataTable tabletblPayroll;

			internal tblPayrollRow(DataRowBuilder rb) : 
					base(rb)
			{
				this.tabletblPayroll = ((tblPayrollDataTable) (this.Table));
			}
			
			public int fldEmployeeID
			{
				get
				{
					// The employee ID may be DBNull in this table, and the failed cast is rethrown
					// as StrongTypingException; IsfldEmployeeIDNull checks first.
					try
					{
						return ((int) (this[this.tabletblPayroll.fldEmployeeIDColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tabletblPayroll.fldEmployeeIDColumn] = value;
				}
			}
			
			public int fldPayrollID
			{
				get
				{
					// No null handling because fldPayrollID refuses null values.
					return ((int) (this[this.tabletblPayroll.fldPayrollIDColumn]));
				}
				set
				{
					this[this.tabletblPayroll.fldPayrollIDColumn] = value;
				}
			}
			
			public System.DateTime fldPayDate
			{
				get
				{
					try
					{
						return ((System.DateTime) (this[this.tabletblPayroll.fldPayDateColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tabletblPayroll.fldPayDateColumn] = value;
				}
			}
			
			/// <summary>
			/// Each nullable amount getter turns a DBNull cast failure into StrongTypingException;
			/// the matching Is...Null method avoids it.
			/// </summary>
			public float fldGrossPay
			{
				get
				{
					try
					{
						return ((float) (this[this.tabletblPayroll.fldGrossPayColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tabletblPayroll.fldGrossPayColumn] = value;
				}
			}
			
			public float fldWithholding
			{
				get
				{
					try
					{
						return ((float) (this[this.tabletblPayroll.fldWithholdingColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tabletblPayroll.fldWithholdingColumn] = value;
				}
			}
			
			public float fldNetPay
			{
				get
				{
					try
					{
						return ((float) (this[this.tabletblPayroll.fldNetPayColumn]));
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tabletblPayroll.fldNetPayColumn] = value;
				}
			}
			
			/// <summary>
			/// Navigates to the owning employee through the relation by name; the getter returns
			/// null when fldEmployeeID is null or matches no employee, and the setter copies the
			/// chosen parent's key into fldEmployeeID.
			/// </summary>
			public tblEmployeesRow tblEmployeesRow
			{
				get
				{
					return ((tblEmployeesRow) (this.GetParentRow(this.Table.ParentRelations["drtblEmployeestblPayroll"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["drtblEmployeestblPayroll"]);
				}
			}
			
			/// <summary>
			/// Is...Null and Set...Null pairs test for or store DBNull in each nullable column,
			/// which is the only way to clear a value typed as int, DateTime or float.
			/// </summary>
			public bool IsfldEmployeeIDNull()
			{
				return this.IsNull(this.tabletblPayroll.fldEmployeeIDColumn);
			}
			
			public void SetfldEmployeeIDNull()
			{
				this[this.tabletblPayroll.fldEmployeeIDColumn] = Convert.DBNull;
			}
			
			public bool IsfldPayDateNull()
			{
				return this.IsNull(this.tabletblPayroll.fldPayDateColumn);
			}
			
			public void SetfldPayDateNull()
			{
				this[this.tabletblPayroll.fldPayDateColumn] = Convert.DBNull;
			}
			
			public bool IsfldGrossPayNull()
			{
				return this.IsNull(this.tabletblPayroll.fldGrossPayColumn);
			}
			
			public void SetfldGrossPayNull()
			{
				this[this.tabletblPayroll.fldGrossPayColumn] = Convert.DBNull;
			}
			
			public bool IsfldWithholdingNull()
			{
				return this.IsNull(this.tabletblPayroll.fldWithholdingColumn);
			}
			
			public void SetfldWithholdingNull()
			{
				this[this.tabletblPayroll.fldWithholdingColumn] = Convert.DBNull;
			}
			
			public bool IsfldNetPayNull()
			{
				return this.IsNull(this.tabletblPayroll.fldNetPayColumn);
			}
			
			public void SetfldNetPayNull()
			{
				this[this.tabletblPayroll.fldNetPayColumn] = Convert.DBNull;
			}
		}
		
		/// <summary>
		/// Event argument carrying the payroll row that changed and its DataRowAction.
		/// </summary>
		[DebuggerStepThrough()]
		public class tblPayrollRowChangeEvent : EventArgs
		{
			
			private tblPayrollRow eventRow;
			
			private DataRowAction eventAction;
			
			public tblPayrollRowChangeEvent(tblPayrollRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}
			
			public tblPayrollRow Row
			{
				get
				{
					return this.eventRow;
				}
			}
			
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}
		}
	}
}
