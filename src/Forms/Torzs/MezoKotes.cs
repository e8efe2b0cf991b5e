using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// A törzsadat képernyők mezői: a vezérlőt címkével a helyére teszi, és ha tulajdonságnév is
    /// van, az entitás azonos nevű tulajdonságához köti (Betolt: entitásból, Ment: entitásba).
    /// Dátum "éééé.hh.nn", logikai érték "I"/"N".
    /// </summary>
    class MezoKotes : Dictionary<Control, string>
    {
        /// <summary>Címke (x, y)-on, mellette a vezérlő szel szélességgel; a címkét adja vissza.</summary>
        public Label Mezo(Control szulo, string cimke, Control c, int x, int y, int szel, string tulajdonsag = null)
        {
            Label l = new Label { Text = cimke, Location = new Point(x, y + 3), Size = new Size(140, 18) };
            c.Location = new Point(x + 145, y);
            c.Width = szel;
            if (c is MaskedTextBox && ((MaskedTextBox)c).Mask == "") ((MaskedTextBox)c).Mask = "0000\\.00\\.00";
            szulo.Controls.Add(l);
            szulo.Controls.Add(c);
            if (tulajdonsag != null) Add(c, tulajdonsag);
            return l;
        }

        public void Betolt(object o)
        {
            foreach (var k in this)
            {
                object v = o.GetType().GetProperty(k.Value).GetValue(o, null);
                Control c = k.Key;
                if (c is CalcBox) ((CalcBox)c).ValueDecimal = Convert.ToDecimal(v ?? 0);
                else if (c is ListaUserControl) ((ListaUserControl)c).KivalasztottAzon = Convert.ToString(v);
                else if (v is bool) c.Text = (bool)v ? "I" : "N";
                else if (v is DateTime) c.Text = ((DateTime)v).toStringSpecHu(false);
                else c.Text = Convert.ToString(v);
            }
        }

        public void Ment(object o)
        {
            foreach (var k in this)
            {
                PropertyInfo p = o.GetType().GetProperty(k.Value);
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                Control c = k.Key;
                object v = c is CalcBox ? ((CalcBox)c).ValueDecimal
                    : c is ListaUserControl ? ((ListaUserControl)c).KivalasztottAzon
                    : t == typeof(bool) ? (c.Text == "" ? null : (object)(c.Text == "I"))
                    : t == typeof(DateTime) ? OsForm.DatumDBFormara(c.Text)
                    : (object)c.Text.Trim();
                // An empty text stays "" in a text column (payroll copies some into non-null columns).
                if ("".Equals(v) && t != typeof(string)) v = null;
                // A value type that can't be null gets its default (false, 0).
                if (v == null && t == p.PropertyType && t.IsValueType) v = Activator.CreateInstance(t);
                p.SetValue(o, v == null ? null : Convert.ChangeType(v, t), null);
            }
        }
    }
}
