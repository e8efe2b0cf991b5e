// Replaces SQL Server's multiple active result sets (MARS) for this program, which runs queries and lazy loads while it
// still enumerates another query on the same connection: Npgsql allows one open reader per connection, so each command
// of the EF4 provider reads its whole result at once and EF reads the rows from memory, the connection free again.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Npgsql;

namespace PostgreSqlEf4
{
	sealed class PgCommand : DbCommand, ICloneable
	{
		readonly NpgsqlCommand c;

		public PgCommand(NpgsqlCommand c) { this.c = c; }

		public override string CommandText { get { return c.CommandText; } set { c.CommandText = value; } }
		public override int CommandTimeout { get { return c.CommandTimeout; } set { c.CommandTimeout = value; } }
		public override CommandType CommandType { get { return c.CommandType; } set { c.CommandType = value; } }
		public override bool DesignTimeVisible { get { return c.DesignTimeVisible; } set { c.DesignTimeVisible = value; } }
		public override UpdateRowSource UpdatedRowSource { get { return c.UpdatedRowSource; } set { c.UpdatedRowSource = value; } }
		protected override DbConnection DbConnection { get { return c.Connection; } set { c.Connection = (NpgsqlConnection)value; } }
		protected override DbParameterCollection DbParameterCollection { get { return c.Parameters; } }
		protected override DbTransaction DbTransaction { get { return c.Transaction; } set { c.Transaction = (NpgsqlTransaction)value; } }

		public override void Cancel() { c.Cancel(); }
		public override int ExecuteNonQuery() { return c.ExecuteNonQuery(); }
		public override object ExecuteScalar() { return c.ExecuteScalar(); }
		public override void Prepare() { c.Prepare(); }
		protected override DbParameter CreateDbParameter() { return c.CreateParameter(); }
		public object Clone() { return new PgCommand(c.Clone()); }

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			// Every result set is read into memory and the Npgsql reader is closed before the
			// caller reads a row, so with CommandBehavior.CloseConnection the connection closes at
			// once, while a plain Npgsql reader would keep it open until its own Close.
			using (var r = c.ExecuteReader(behavior)) return new PgReader(r);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) c.Dispose();
			base.Dispose(disposing);
		}
	}

	// all result sets of a reader, read to their end
	sealed class PgReader : DbDataReader
	{
		sealed class Set
		{
			public string[] Names, TypeNames;
			public Type[] Types;
			public List<object[]> Rows = new List<object[]>();
		}

		readonly List<Set> sets = new List<Set>();
		readonly int affected;
		int s, row = -1;
		bool closed;

		public PgReader(DbDataReader r)
		{
			do
			{
				int n = r.FieldCount;
				var t = new Set { Names = new string[n], TypeNames = new string[n], Types = new Type[n] };
				for (int i = 0; i < n; i++)
				{
					t.Names[i] = r.GetName(i);
					t.TypeNames[i] = r.GetDataTypeName(i);
					t.Types[i] = r.GetFieldType(i);
				}
				while (r.Read())
				{
					var v = new object[n];
					r.GetValues(v);
					t.Rows.Add(v);
				}
				sets.Add(t);
			} while (r.NextResult());
			r.Close();
			affected = r.RecordsAffected;
		}

		Set Cur { get { return sets[s]; } }

		public override bool Read()
		{
			if (row < Cur.Rows.Count) row++;
			return row < Cur.Rows.Count;
		}

		public override bool NextResult()
		{
			if (s + 1 >= sets.Count) return false;
			s++;
			row = -1;
			return true;
		}

		/// <summary>
		/// Close only sets a flag: GetValue then throws, but Read, NextResult and the metadata
		/// members keep working, whereas a closed ADO.NET reader throws on them.
		/// </summary>
		public override void Close() { closed = true; }
		public override bool IsClosed { get { return closed; } }
		public override int Depth { get { return 0; } }
		public override int RecordsAffected { get { return affected; } }
		public override bool HasRows { get { return Cur.Rows.Count > 0; } }
		public override int FieldCount { get { return Cur.Names.Length; } }
		public override string GetName(int i) { return Cur.Names[i]; }
		public override string GetDataTypeName(int i) { return Cur.TypeNames[i]; }
		public override Type GetFieldType(int i) { return Cur.Types[i]; }

		public override int GetOrdinal(string name)
		{
			int i = Array.IndexOf(Cur.Names, name);
			if (i < 0) i = Array.FindIndex(Cur.Names, x => string.Equals(x, name, StringComparison.OrdinalIgnoreCase));
			if (i < 0) throw new IndexOutOfRangeException(name);
			return i;
		}

		public override object GetValue(int i)
		{
			if (closed || row < 0 || row >= Cur.Rows.Count) throw new InvalidOperationException("PostgreSqlEf4: no current row");
			return Cur.Rows[row][i];
		}

		public override int GetValues(object[] values)
		{
			int n = Math.Min(values.Length, FieldCount);
			for (int i = 0; i < n; i++) values[i] = GetValue(i);
			return n;
		}

		public override object this[int i] { get { return GetValue(i); } }
		public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
		public override bool IsDBNull(int i) { return GetValue(i) is DBNull; }

		T Get<T>(int i) { return (T)Convert.ChangeType(GetValue(i), typeof(T), CultureInfo.InvariantCulture); }

		public override bool GetBoolean(int i) { return Get<bool>(i); }
		public override byte GetByte(int i) { return Get<byte>(i); }
		public override char GetChar(int i) { return Get<char>(i); }
		public override DateTime GetDateTime(int i) { return Get<DateTime>(i); }
		public override decimal GetDecimal(int i) { return Get<decimal>(i); }
		public override double GetDouble(int i) { return Get<double>(i); }
		public override float GetFloat(int i) { return Get<float>(i); }
		public override Guid GetGuid(int i) { return (Guid)GetValue(i); }
		public override short GetInt16(int i) { return Get<short>(i); }
		public override int GetInt32(int i) { return Get<int>(i); }
		public override long GetInt64(int i) { return Get<long>(i); }
		public override string GetString(int i) { return (string)GetValue(i); }
		public override long GetBytes(int i, long from, byte[] buffer, int at, int length) { return Copy((byte[])GetValue(i), from, buffer, at, length); }
		public override long GetChars(int i, long from, char[] buffer, int at, int length) { return Copy(GetString(i).ToCharArray(), from, buffer, at, length); }

		static long Copy<T>(T[] src, long from, T[] dst, int at, int length)
		{
			if (dst == null) return src.Length;
			int n = (int)Math.Max(0, Math.Min(length, src.Length - from));
			Array.Copy(src, from, dst, at, n);
			return n;
		}

		public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
		/// <summary>
		/// Npgsql's own reader returns a schema table here; this one always throws.
		/// </summary>
		public override DataTable GetSchemaTable() { throw new NotSupportedException("PostgreSqlEf4: no schema table of a buffered result"); }
	}
}
