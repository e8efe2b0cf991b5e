// Replaces SQL Server's SQL generation (SqlClient) for this program: turns EF4 command trees
// (query, insert, update, delete) into PostgreSQL statements run through Npgsql.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Globalization;
using System.Linq;
using Npgsql;
using NpgsqlTypes;
using Row = System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>;

namespace PostgreSqlEf4
{
	/// <summary>
	/// Turns one Entity Framework 4 command tree into one Npgsql command. CreateCommand registers
	/// the tree's own parameters, then Statement builds the text. Each relational expression
	/// becomes a nested SELECT under a fresh alias, and its variable binding is pushed onto a
	/// shared scope list, which R trims after each subtree. Scalar expressions go through E, which
	/// returns either a SQL string or a Row of path/column pairs for row-typed values. Aliases,
	/// columns and sort keys draw on one counter, n, so no two names repeat within a statement.
	/// Constants become literals in queries but numbered parameters in inserts, updates and
	/// deletes.
	/// </summary>
	sealed class PgSqlGenerator
	{
		// A relational expression as one SELECT: its visible columns (property path -> column name, in the order of the
		// flattened element type) followed by hidden sort columns, which only the outermost SELECT turns into ORDER BY.
		sealed class Rel
		{
			public string Sql;
			public Row Cols = new Row();
			public List<KeyValuePair<string, bool>> Order = new List<KeyValuePair<string, bool>>();
		}

		sealed class Var { public string Name, Alias; public Rel Rel; }

		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
		readonly List<Var> scope = new List<Var>();
		readonly NpgsqlCommand cmd = new NpgsqlCommand();
		bool dml;
		int n;

		public static NpgsqlCommand CreateCommand(DbCommandTree tree)
		{
			var g = new PgSqlGenerator();
			foreach (var p in tree.Parameters) g.cmd.Parameters.Add(new NpgsqlParameter(p.Key, DbType(p.Value)));
			g.cmd.CommandText = g.Statement(tree);
			return g.cmd;
		}

		string Statement(DbCommandTree tree)
		{
			var q = tree as DbQueryCommandTree;
			if (q != null) return Clean(R(q.Query));
			var m = (DbModificationCommandTree)tree;
			dml = true;
			var es = ((DbScanExpression)m.Target.Expression).Target;
			string a = Alias(), tbl = Table(es) + " AS " + a, sql;
			var t = new Rel();
			foreach (var p in es.ElementType.Members.OfType<EdmProperty>()) t.Cols.Add(Kv(p.Name, Q(p.Name)));
			scope.Add(new Var { Name = m.Target.VariableName, Alias = a, Rel = t });
			DbExpression returning = null;
			var ins = m as DbInsertCommandTree;
			var upd = m as DbUpdateCommandTree;
			if (ins != null)
			{
				var sets = ins.SetClauses.Cast<DbSetClause>().ToList();
				sql = sets.Count == 0 ? "INSERT INTO " + tbl + " DEFAULT VALUES"
					: "INSERT INTO " + tbl + " (" + string.Join(", ", sets.Select(s => Q(((DbPropertyExpression)s.Property).Property.Name)))
						+ ") VALUES (" + string.Join(", ", sets.Select(s => S(s.Value))) + ")";
				returning = ins.Returning;
			}
			else if (upd != null)
			{
				var sets = upd.SetClauses.Cast<DbSetClause>().Select(s => Q(((DbPropertyExpression)s.Property).Property.Name) + " = " + S(s.Value)).ToList();
				// When an update has no set clauses, this assigns the first key column to itself
				// so the UPDATE is still valid and still applies the predicate. The SQL Server
				// provider handles the same case with a dummy variable assignment instead.
				if (sets.Count == 0)
				{
					string k = Q(es.ElementType.KeyMembers[0].Name);
					sets.Add(k + " = " + a + "." + k);
				}
				sql = "UPDATE " + tbl + " SET " + string.Join(", ", sets) + " WHERE " + S(upd.Predicate);
				returning = upd.Returning;
			}
			else sql = "DELETE FROM " + tbl + " WHERE " + S(((DbDeleteCommandTree)m).Predicate);
			// Server-generated values come back in the same statement through PostgreSQL's
			// RETURNING, with each column aliased by its property path. The SQL Server provider
			// instead follows the modification with a SELECT keyed on scope_identity().
			if (returning != null) sql += " RETURNING " + string.Join(", ", AsRow(E(returning)).Select(c => c.Value + " AS " + Q(c.Key)));
			return sql;
		}

		// ---- relational expressions ----

		Rel R(DbExpression e)
		{
			int mark = scope.Count;
			try { return Relational(e); }
			finally { scope.RemoveRange(mark, scope.Count - mark); }
		}

		Rel Relational(DbExpression e)
		{
			var r = new Rel();
			switch (e.ExpressionKind)
			{
				case DbExpressionKind.Scan:
				{
					var es = ((DbScanExpression)e).Target;
					var sel = new List<string>();
					foreach (var p in es.ElementType.Members.OfType<EdmProperty>()) sel.Add(Q(p.Name) + " AS " + NewCol(r, p.Name));
					r.Sql = "SELECT " + string.Join(", ", sel) + " FROM " + Table(es) + " AS " + Alias();
					return r;
				}
				case DbExpressionKind.Filter:
				{
					var f = (DbFilterExpression)e;
					var i = Bind(f.Input, out string a);
					r.Sql = "SELECT " + a + ".* FROM (" + i.Sql + ") AS " + a + " WHERE " + S(f.Predicate);
					r.Cols = i.Cols; r.Order = i.Order;
					return r;
				}
				case DbExpressionKind.Project:
				{
					var p = (DbProjectExpression)e;
					var i = Bind(p.Input, out string a);
					var sel = new List<string>();
					var v = E(p.Projection);
					if (v is string) sel.Add(v + " AS " + NewCol(r, ""));
					else foreach (var c in (Row)v) sel.Add(c.Value + " AS " + NewCol(r, c.Key));
					foreach (var o in i.Order) sel.Add(a + "." + o.Key);
					r.Order = i.Order;
					r.Sql = "SELECT " + string.Join(", ", sel) + " FROM (" + i.Sql + ") AS " + a;
					return r;
				}
				case DbExpressionKind.Sort:
				{
					var s = (DbSortExpression)e;
					var i = Bind(s.Input, out string a);
					r.Sql = "SELECT " + a + ".*" + SortCols(s.SortOrder, r) + " FROM (" + i.Sql + ") AS " + a;
					r.Cols = i.Cols;
					return r;
				}
				case DbExpressionKind.Skip:
				{
					var s = (DbSkipExpression)e;
					var i = Bind(s.Input, out string a);
					r.Sql = "SELECT " + a + ".*" + SortCols(s.SortOrder, r) + " FROM (" + i.Sql + ") AS " + a + OrderBy("", r.Order) + " OFFSET " + S(s.Count);
					r.Cols = i.Cols;
					return r;
				}
				case DbExpressionKind.Limit:
				{
					var l = (DbLimitExpression)e;
					var i = R(l.Argument);
					string a = Alias();
					r.Sql = "SELECT " + a + ".* FROM (" + i.Sql + ") AS " + a + OrderBy(a + ".", i.Order) + " LIMIT " + S(l.Limit);
					r.Cols = i.Cols; r.Order = i.Order;
					return r;
				}
				case DbExpressionKind.Distinct:
				{
					var i = R(((DbDistinctExpression)e).Argument);
					string a = Alias();
					r.Sql = "SELECT DISTINCT " + string.Join(", ", i.Cols.Select(c => a + "." + c.Value)) + " FROM (" + i.Sql + ") AS " + a;
					r.Cols = i.Cols;
					return r;
				}
				case DbExpressionKind.InnerJoin:
				case DbExpressionKind.LeftOuterJoin:
				case DbExpressionKind.FullOuterJoin:
				{
					var j = (DbJoinExpression)e;
					var l = Bind(j.Left, out string la);
					var rr = Bind(j.Right, out string ra);
					var sel = new List<string>();
					JoinCols(r, sel, j.Left.VariableName, la, l);
					JoinCols(r, sel, j.Right.VariableName, ra, rr);
					string kw = e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN (" : e.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN (" : " FULL OUTER JOIN (";
					r.Sql = "SELECT " + string.Join(", ", sel) + " FROM (" + l.Sql + ") AS " + la + kw + rr.Sql + ") AS " + ra + " ON " + S(j.JoinCondition);
					return r;
				}
				case DbExpressionKind.CrossJoin:
				{
					var sel = new List<string>();
					var from = new List<string>();
					foreach (var b in ((DbCrossJoinExpression)e).Inputs)
					{
						var i = Bind(b, out string a);
						JoinCols(r, sel, b.VariableName, a, i);
						from.Add("(" + i.Sql + ") AS " + a);
					}
					r.Sql = "SELECT " + string.Join(", ", sel) + " FROM " + string.Join(" CROSS JOIN ", from);
					return r;
				}
				case DbExpressionKind.CrossApply:
				case DbExpressionKind.OuterApply:
				{
					var ap = (DbApplyExpression)e;
					var i = Bind(ap.Input, out string ia);
					var x = Bind(ap.Apply, out string xa);
					var sel = new List<string>();
					JoinCols(r, sel, ap.Input.VariableName, ia, i);
					JoinCols(r, sel, ap.Apply.VariableName, xa, x);
					r.Sql = "SELECT " + string.Join(", ", sel) + " FROM (" + i.Sql + ") AS " + ia
						+ (e.ExpressionKind == DbExpressionKind.CrossApply ? " CROSS JOIN LATERAL (" + x.Sql + ") AS " + xa : " LEFT JOIN LATERAL (" + x.Sql + ") AS " + xa + " ON TRUE");
					return r;
				}
				case DbExpressionKind.GroupBy:
				{
					var g = (DbGroupByExpression)e;
					var i = R(g.Input.Expression);
					string a = Alias();
					scope.Add(new Var { Name = g.Input.VariableName, Alias = a, Rel = i });
					scope.Add(new Var { Name = g.Input.GroupVariableName, Alias = a, Rel = i });
					var props = ((RowType)((CollectionType)g.ResultType.EdmType).TypeUsage.EdmType).Properties;
					var sel = new List<string>();
					var keys = new List<string>();
					int k = 0;
					foreach (var key in g.Keys)
					{
						string c = NewCol(r, props[k++].Name);
						sel.Add(S(key) + " AS " + c);
						keys.Add(c);
					}
					foreach (var ag in g.Aggregates) sel.Add(Aggregate((DbFunctionAggregate)ag) + " AS " + NewCol(r, props[k++].Name));
					r.Sql = "SELECT " + string.Join(", ", sel) + " FROM (" + i.Sql + ") AS " + a + (keys.Count > 0 ? " GROUP BY " + string.Join(", ", keys) : "");
					return r;
				}
				case DbExpressionKind.UnionAll:
				case DbExpressionKind.Intersect:
				case DbExpressionKind.Except:
				{
					var b = (DbBinaryExpression)e;
					var l = R(b.Left);
					var rr = R(b.Right);
					string la = Alias(), ra = Alias();
					var sel = new List<string>();
					foreach (var c in l.Cols) sel.Add(la + "." + c.Value + " AS " + NewCol(r, c.Key));
					string op = e.ExpressionKind == DbExpressionKind.UnionAll ? " UNION ALL " : e.ExpressionKind == DbExpressionKind.Intersect ? " INTERSECT " : " EXCEPT ";
					r.Sql = "SELECT " + string.Join(", ", sel) + " FROM (" + Clean(l) + ") AS " + la + op
						+ "SELECT " + string.Join(", ", rr.Cols.Select(c => ra + "." + c.Value)) + " FROM (" + Clean(rr) + ") AS " + ra;
					return r;
				}
				case DbExpressionKind.NewInstance:
				{
					// a collection constructor, e.g. the single row under a top-level Any/All
					var ni = (DbNewInstanceExpression)e;
					var shape = new List<KeyValuePair<string, TypeUsage>>();
					Flatten(((CollectionType)ni.ResultType.EdmType).TypeUsage, "", shape);
					foreach (var s in shape) NewCol(r, s.Key);
					var parts = new List<string>();
					foreach (var arg in ni.Arguments)
					{
						var row = AsRow(E(arg));
						parts.Add("SELECT " + string.Join(", ", row.Select((c, x) => c.Value + " AS " + r.Cols[x].Value)));
					}
					if (parts.Count == 0) parts.Add("SELECT " + string.Join(", ", shape.Select((s, x) => "CAST(NULL AS " + SqlType(s.Value) + ") AS " + r.Cols[x].Value)) + " WHERE FALSE");
					r.Sql = string.Join(" UNION ALL ", parts);
					return r;
				}
			}
			throw new NotSupportedException("PostgreSqlEf4: relational expression " + e.ExpressionKind);
		}

		Rel Bind(DbExpressionBinding b, out string alias)
		{
			var i = R(b.Expression);
			alias = Alias();
			scope.Add(new Var { Name = b.VariableName, Alias = alias, Rel = i });
			return i;
		}

		void JoinCols(Rel r, List<string> sel, string var, string alias, Rel i)
		{
			foreach (var c in i.Cols) sel.Add(alias + "." + c.Value + " AS " + NewCol(r, c.Key.Length == 0 ? var : var + "." + c.Key));
		}

		string SortCols(IList<DbSortClause> keys, Rel r)
		{
			string s = "";
			foreach (var k in keys)
			{
				string o = "o" + ++n;
				s += ", " + S(k.Expression) + " AS " + o;
				r.Order.Add(new KeyValuePair<string, bool>(o, !k.Ascending));
			}
			return s;
		}

		// SQL Server puts NULLs first when ascending; so does this ORDER BY
		static string OrderBy(string prefix, List<KeyValuePair<string, bool>> order)
		{
			return order.Count == 0 ? "" : " ORDER BY " + string.Join(", ", order.Select(o => prefix + o.Key + (o.Value ? " DESC NULLS LAST" : " NULLS FIRST")));
		}

		// the SELECT with only the visible columns, sorted
		string Clean(Rel r)
		{
			if (r.Order.Count == 0) return r.Sql;
			string a = Alias();
			return "SELECT " + string.Join(", ", r.Cols.Select(c => a + "." + c.Value)) + " FROM (" + r.Sql + ") AS " + a + OrderBy(a + ".", r.Order);
		}

		string Alias() { return "t" + ++n; }

		string NewCol(Rel r, string path)
		{
			string c = "c" + ++n;
			r.Cols.Add(Kv(path, c));
			return c;
		}

		static KeyValuePair<string, string> Kv(string k, string v) { return new KeyValuePair<string, string>(k, v); }

		static string Q(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }

		static string Meta(EntitySetBase es, string name)
		{
			MetadataProperty p;
			return es.MetadataProperties.TryGetValue(name, false, out p) ? p.Value as string : null;
		}

		static string Table(EntitySetBase es)
		{
			string dq = Meta(es, "DefiningQuery");
			if (dq != null) return "(" + dq + ")";
			string schema = Meta(es, "Schema");
			return (string.IsNullOrEmpty(schema) ? "" : Q(schema) + ".") + Q(Meta(es, "Table") ?? es.Name);
		}

		static void Flatten(TypeUsage t, string prefix, List<KeyValuePair<string, TypeUsage>> acc)
		{
			var st = t.EdmType as StructuralType;
			if (st == null) { acc.Add(new KeyValuePair<string, TypeUsage>(prefix, t)); return; }
			foreach (var m in st.Members.OfType<EdmProperty>()) Flatten(m.TypeUsage, prefix.Length == 0 ? m.Name : prefix + "." + m.Name, acc);
		}

		// ---- scalar expressions: a string, or a Row for row-typed values ----

		string S(DbExpression e)
		{
			var v = E(e);
			var s = v as string;
			if (s != null) return s;
			var row = (Row)v;
			if (row.Count == 1) return row[0].Value;
			throw new NotSupportedException("PostgreSqlEf4: row value where a scalar is needed: " + e.ExpressionKind);
		}

		static Row AsRow(object v) { return v as Row ?? new Row { Kv("", (string)v) }; }

		object E(DbExpression e)
		{
			switch (e.ExpressionKind)
			{
				case DbExpressionKind.Constant:
				{
					var c = (DbConstantExpression)e;
					return dml ? Param(c.Value, c.ResultType) : Literal(c.Value, c.ResultType);
				}
				case DbExpressionKind.Null:
				{
					var shape = new List<KeyValuePair<string, TypeUsage>>();
					Flatten(e.ResultType, "", shape);
					var row = new Row(shape.Select(s => Kv(s.Key, "CAST(NULL AS " + SqlType(s.Value) + ")")));
					return row.Count == 1 && row[0].Key.Length == 0 ? (object)row[0].Value : row;
				}
				case DbExpressionKind.ParameterReference:
					return "@" + ((DbParameterReferenceExpression)e).ParameterName;
				case DbExpressionKind.VariableReference:
				{
					string name = ((DbVariableReferenceExpression)e).VariableName;
					var v = scope.Last(x => x.Name == name);
					if (v.Rel.Cols.Count == 1 && v.Rel.Cols[0].Key.Length == 0) return v.Alias + "." + v.Rel.Cols[0].Value;
					return new Row(v.Rel.Cols.Select(c => Kv(c.Key, v.Alias + "." + c.Value)));
				}
				case DbExpressionKind.Property:
				{
					var pe = (DbPropertyExpression)e;
					string name = pe.Property.Name, pre = name + ".";
					var sub = new Row();
					foreach (var c in AsRow(E(pe.Instance)))
					{
						if (c.Key == name) return c.Value;
						if (c.Key.StartsWith(pre, StringComparison.Ordinal)) sub.Add(Kv(c.Key.Substring(pre.Length), c.Value));
					}
					if (sub.Count == 0) throw new NotSupportedException("PostgreSqlEf4: no column for property " + name);
					return sub;
				}
				case DbExpressionKind.NewInstance:
				{
					var ni = (DbNewInstanceExpression)e;
					if (ni.ResultType.EdmType is CollectionType) throw new NotSupportedException("PostgreSqlEf4: collection constructor as a value");
					var members = ((StructuralType)ni.ResultType.EdmType).Members.OfType<EdmProperty>().ToList();
					var row = new Row();
					for (int x = 0; x < ni.Arguments.Count; x++)
						foreach (var c in AsRow(E(ni.Arguments[x]))) row.Add(Kv(c.Key.Length == 0 ? members[x].Name : members[x].Name + "." + c.Key, c.Value));
					return row;
				}
				case DbExpressionKind.Equals: return Bin(e, " = ");
				case DbExpressionKind.NotEquals: return Bin(e, " <> ");
				case DbExpressionKind.GreaterThan: return Bin(e, " > ");
				case DbExpressionKind.GreaterThanOrEquals: return Bin(e, " >= ");
				case DbExpressionKind.LessThan: return Bin(e, " < ");
				case DbExpressionKind.LessThanOrEquals: return Bin(e, " <= ");
				case DbExpressionKind.And: return Bin(e, " AND ");
				case DbExpressionKind.Or: return Bin(e, " OR ");
				case DbExpressionKind.Not: return "(NOT " + S(((DbUnaryExpression)e).Argument) + ")";
				case DbExpressionKind.IsNull:
				{
					var row = AsRow(E(((DbIsNullExpression)e).Argument));
					return "(" + string.Join(" AND ", row.Select(c => c.Value + " IS NULL")) + ")";
				}
				case DbExpressionKind.Plus: return Arith(e, " + ");
				case DbExpressionKind.Minus: return Arith(e, " - ");
				case DbExpressionKind.Multiply: return Arith(e, " * ");
				case DbExpressionKind.Divide: return Arith(e, " / ");
				case DbExpressionKind.Modulo: return Arith(e, " % ");
				case DbExpressionKind.UnaryMinus: return "(-" + S(((DbArithmeticExpression)e).Arguments[0]) + ")";
				case DbExpressionKind.Case:
				{
					var c = (DbCaseExpression)e;
					var whens = c.When.Select(S).ToList();
					var thens = c.Then.Select(t => AsRow(E(t))).ToList();
					var els = AsRow(E(c.Else));
					var row = new Row();
					for (int x = 0; x < els.Count; x++)
					{
						string s = "CASE";
						for (int w = 0; w < whens.Count; w++) s += " WHEN " + whens[w] + " THEN " + thens[w][x].Value;
						row.Add(Kv(els[x].Key, s + " ELSE " + els[x].Value + " END"));
					}
					return row.Count == 1 && row[0].Key.Length == 0 ? (object)row[0].Value : row;
				}
				case DbExpressionKind.Cast:
					return "CAST(" + S(((DbCastExpression)e).Argument) + " AS " + SqlType(e.ResultType) + ")";
				case DbExpressionKind.Like:
				{
					var l = (DbLikeExpression)e;
					return "(" + S(l.Argument) + " LIKE " + S(l.Pattern) + (l.Escape.ExpressionKind == DbExpressionKind.Null ? "" : " ESCAPE " + S(l.Escape)) + ")";
				}
				case DbExpressionKind.IsEmpty:
					return "(NOT EXISTS (" + Clean(R(((DbIsEmptyExpression)e).Argument)) + "))";
				case DbExpressionKind.Element:
				{
					var r = R(((DbElementExpression)e).Argument);
					if (r.Cols.Count != 1) throw new NotSupportedException("PostgreSqlEf4: element of a multi-column row");
					return "(" + Clean(r) + ")";
				}
				case DbExpressionKind.Any:
				case DbExpressionKind.All:
				{
					var qe = (DbQuantifierExpression)e;
					int mark = scope.Count;
					var i = Bind(qe.Input, out string a);
					string p = S(qe.Predicate);
					scope.RemoveRange(mark, scope.Count - mark);
					return e.ExpressionKind == DbExpressionKind.Any ? "(EXISTS (SELECT 1 FROM (" + i.Sql + ") AS " + a + " WHERE " + p + "))"
						: "(NOT EXISTS (SELECT 1 FROM (" + i.Sql + ") AS " + a + " WHERE NOT COALESCE(" + p + ", FALSE)))";
				}
				case DbExpressionKind.Function:
					return Function((DbFunctionExpression)e);
			}
			throw new NotSupportedException("PostgreSqlEf4: expression " + e.ExpressionKind);
		}

		string Bin(DbExpression e, string op)
		{
			var b = (DbBinaryExpression)e;
			return "(" + S(b.Left) + op + S(b.Right) + ")";
		}

		string Arith(DbExpression e, string op)
		{
			var a = ((DbArithmeticExpression)e).Arguments;
			return "(" + S(a[0]) + op + S(a[1]) + ")";
		}

		string Aggregate(DbFunctionAggregate a)
		{
			var v = E(a.Arguments[0]);
			return "CAST(" + AggregateName(a.Function.Name) + "(" + (a.Distinct ? "DISTINCT " : "") + (v as string ?? "1") + ") AS " + SqlType(a.ResultType) + ")";
		}

		static string AggregateName(string name)
		{
			switch (name)
			{
				case "Count": case "BigCount": return "COUNT";
				case "StDev": return "stddev_samp";
				case "StDevP": return "stddev_pop";
				case "Var": return "var_samp";
				case "VarP": return "var_pop";
				default: return name.ToUpperInvariant();
			}
		}

		string Function(DbFunctionExpression f)
		{
			var fn = f.Function;
			// A store function outside the Edm namespace is written as its bare name followed by a
			// parenthesised argument list. No schema prefix, store-name attribute or niladic form
			// is applied, unlike the SQL Server provider, which honours that function metadata.
			if (fn.NamespaceName != "Edm") return fn.Name + "(" + string.Join(", ", f.Arguments.Select(S)) + ")";
			if (f.Arguments.Count == 1 && f.Arguments[0].ResultType.EdmType is CollectionType)
			{
				// an aggregate over a subquery
				var r = R(f.Arguments[0]);
				string a = Alias();
				return "(SELECT CAST(" + AggregateName(fn.Name) + "(" + a + "." + r.Cols[0].Value + ") AS " + SqlType(f.ResultType) + ") FROM (" + r.Sql + ") AS " + a + ")";
			}
			var x = f.Arguments.Select(S).ToList();
			switch (fn.Name)
			{
				case "Concat": return "(" + x[0] + " || " + x[1] + ")";
				case "Contains": return "(strpos(" + x[0] + ", " + x[1] + ") > 0)";
				case "StartsWith": return "(left(" + x[0] + ", length(" + x[1] + ")) = " + x[1] + ")";
				case "EndsWith": return "(right(" + x[0] + ", length(" + x[1] + ")) = " + x[1] + ")";
				case "IndexOf": return "strpos(" + x[1] + ", " + x[0] + ")";
				case "Left": case "Right": case "Replace": case "Reverse": case "LTrim": case "RTrim": case "Length":
					return fn.Name.ToLowerInvariant() + "(" + string.Join(", ", x) + ")";
				case "Trim": return "btrim(" + x[0] + ")";
				case "Substring": return "substr(" + string.Join(", ", x) + ")";
				case "ToLower": return "lower(" + x[0] + ")";
				case "ToUpper": return "upper(" + x[0] + ")";
				case "Year": case "Month": case "Day": case "Hour": case "Minute": case "DayOfYear":
					return "CAST(date_part('" + (fn.Name == "DayOfYear" ? "doy" : fn.Name.ToLowerInvariant()) + "', " + x[0] + ") AS int4)";
				case "Second": return "CAST(floor(date_part('second', " + x[0] + ")) AS int4)";
				case "Millisecond": return "(CAST(floor(date_part('milliseconds', " + x[0] + ")) AS int4) % 1000)";
				case "CurrentDateTime": return "LOCALTIMESTAMP";
				case "CurrentUtcDateTime": return "(now() AT TIME ZONE 'UTC')";
				case "CurrentDateTimeOffset": return "now()";
				case "TruncateTime": return "date_trunc('day', " + x[0] + ")";
				case "CreateDateTime": return "make_timestamp(" + string.Join(", ", x) + ")";
				case "AddYears": return "(" + x[0] + " + make_interval(years => " + x[1] + "))";
				case "AddMonths": return "(" + x[0] + " + make_interval(months => " + x[1] + "))";
				case "AddDays": return "(" + x[0] + " + make_interval(days => " + x[1] + "))";
				case "AddHours": return "(" + x[0] + " + make_interval(hours => " + x[1] + "))";
				case "AddMinutes": return "(" + x[0] + " + make_interval(mins => " + x[1] + "))";
				case "AddSeconds": return "(" + x[0] + " + make_interval(secs => " + x[1] + "))";
				case "DiffDays": return "(CAST(" + x[1] + " AS date) - CAST(" + x[0] + " AS date))";
				case "DiffMonths": return "CAST((date_part('year', " + x[1] + ") - date_part('year', " + x[0] + ")) * 12 + date_part('month', " + x[1] + ") - date_part('month', " + x[0] + ") AS int4)";
				case "DiffYears": return "CAST(date_part('year', " + x[1] + ") - date_part('year', " + x[0] + ") AS int4)";
				case "Abs": case "Floor": case "Power": return fn.Name.ToLowerInvariant() + "(" + string.Join(", ", x) + ")";
				case "Ceiling": return "ceil(" + x[0] + ")";
				case "Round": return "round(" + (x.Count == 1 ? x[0] : "CAST(" + x[0] + " AS numeric), " + x[1]) + ")";
				case "Truncate": return "trunc(CAST(" + x[0] + " AS numeric), " + x[1] + ")";
				case "BitwiseAnd": return "(" + x[0] + " & " + x[1] + ")";
				case "BitwiseOr": return "(" + x[0] + " | " + x[1] + ")";
				case "BitwiseXor": return "(" + x[0] + " # " + x[1] + ")";
				case "BitwiseNot": return "(~" + x[0] + ")";
				case "NewGuid": return "gen_random_uuid()";
			}
			// Canonical functions that have no case above, such as DiffHours, DiffMinutes,
			// AddMilliseconds or GetTotalOffsetMinutes, end here in NotSupportedException. The SQL
			// Server provider translates these.
			throw new NotSupportedException("PostgreSqlEf4: function Edm." + fn.Name);
		}

		// ---- values and types ----

		string Param(object value, TypeUsage t)
		{
			string name = "p" + cmd.Parameters.Count;
			cmd.Parameters.Add(new NpgsqlParameter(name, DbType(t)) { Value = value ?? DBNull.Value });
			return "@" + name;
		}

		static string Literal(object v, TypeUsage t)
		{
			switch (Kind(t))
			{
				case PrimitiveTypeKind.Boolean: return (bool)v ? "TRUE" : "FALSE";
				case PrimitiveTypeKind.Int32: return ((int)v).ToString(Inv);
				case PrimitiveTypeKind.String: return "'" + ((string)v).Replace("'", "''") + "'";
				case PrimitiveTypeKind.DateTime: return "TIMESTAMP '" + ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.ffffff", Inv) + "'";
				case PrimitiveTypeKind.DateTimeOffset: return "CAST('" + ((DateTimeOffset)v).ToString("yyyy-MM-dd HH:mm:ss.ffffffzzz", Inv) + "' AS timestamptz)";
				case PrimitiveTypeKind.Binary: return "decode('" + BitConverter.ToString((byte[])v).Replace("-", "") + "', 'hex')";
				case PrimitiveTypeKind.Double: return "CAST(" + ((double)v).ToString("R", Inv) + " AS float8)";
				case PrimitiveTypeKind.Single: return "CAST(" + ((float)v).ToString("R", Inv) + " AS float4)";
				case PrimitiveTypeKind.Guid: case PrimitiveTypeKind.Time: return "CAST('" + v + "' AS " + SqlType(t) + ")";
				default: return "CAST(" + Convert.ToString(v, Inv) + " AS " + SqlType(t) + ")";
			}
		}

		static PrimitiveTypeKind Kind(TypeUsage t) { return ((PrimitiveType)t.EdmType).PrimitiveTypeKind; }

		static string SqlType(TypeUsage t) { return PgProviderManifest.SqlTypeName(Kind(t)); }

		static NpgsqlDbType DbType(TypeUsage t)
		{
			switch (Kind(t))
			{
				case PrimitiveTypeKind.Boolean: return NpgsqlDbType.Boolean;
				case PrimitiveTypeKind.Byte: case PrimitiveTypeKind.Int16: return NpgsqlDbType.Smallint;
				case PrimitiveTypeKind.Int32: return NpgsqlDbType.Integer;
				case PrimitiveTypeKind.Int64: return NpgsqlDbType.Bigint;
				case PrimitiveTypeKind.Single: return NpgsqlDbType.Real;
				case PrimitiveTypeKind.Double: return NpgsqlDbType.Double;
				case PrimitiveTypeKind.Decimal: return NpgsqlDbType.Numeric;
				case PrimitiveTypeKind.DateTime: return NpgsqlDbType.Timestamp;
				case PrimitiveTypeKind.DateTimeOffset: return NpgsqlDbType.TimestampTz;
				case PrimitiveTypeKind.Time: return NpgsqlDbType.Time;
				case PrimitiveTypeKind.Guid: return NpgsqlDbType.Uuid;
				case PrimitiveTypeKind.Binary: return NpgsqlDbType.Bytea;
				default: return NpgsqlDbType.Text;
			}
		}
	}
}
