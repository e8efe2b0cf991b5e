/*
 * Adds a nullable Azonosito string to SZEMELY, reporting each change to the ObjectContext around
 * the field write.
 */
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	public partial class SZEMELY
	{
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Azonosito { get => _Azonosito; set { ReportPropertyChanging("Azonosito"); _Azonosito = value; ReportPropertyChanged("Azonosito"); } } string _Azonosito;
	}
}
