/*
 * Exposes the previous-year entity sets as typed ObjectSet properties on an ObjectContext. Either
 * constructor binds the context to the container named PellaLorBerElozoEvEntities and turns lazy
 * loading on. The navigation properties built on Ref and Col rely on this to fetch related rows
 * the first time they are read. Each set is created on first access and then reused, so repeated
 * reads of the same property return the same object.
 */
using System.Data.EntityClient;
using System.Data.Objects;

namespace Ber.ElozoEviDB
{
	/// <summary>
	/// The previous year's database, read by the take-over from the previous year (entity container PellaLorBerElozoEvEntities).
	/// </summary>
	public partial class PellaLorBerElozoEvEntities : ObjectContext
	{
		/// <summary>
		/// The second argument must equal the container name in the model metadata, or the context
		/// cannot resolve its entity sets; the string overload takes an EntityClient connection
		/// string or a named connection.
		/// </summary>
		public PellaLorBerElozoEvEntities(string connectionString) : base(connectionString, "PellaLorBerElozoEvEntities") { ContextOptions.LazyLoadingEnabled = true; }
		public PellaLorBerElozoEvEntities(EntityConnection connection) : base(connection, "PellaLorBerElozoEvEntities") { ContextOptions.LazyLoadingEnabled = true; }

		/// <summary>
		/// Null-coalescing cache: the first read calls CreateObjectSet with the set name, which
		/// must match an entity set in the container, and stores the result in the field; later
		/// reads return the stored set.
		/// </summary>
		public ObjectSet<Atutalas> Atutalas => _Atutalas ?? (_Atutalas = CreateObjectSet<Atutalas>("Atutalas")); ObjectSet<Atutalas> _Atutalas;
		public ObjectSet<Biztosito> Biztosito => _Biztosito ?? (_Biztosito = CreateObjectSet<Biztosito>("Biztosito")); ObjectSet<Biztosito> _Biztosito;
		public ObjectSet<EGYEBJUT> EGYEBJUT => _EGYEBJUT ?? (_EGYEBJUT = CreateObjectSet<EGYEBJUT>("EGYEBJUT")); ObjectSet<EGYEBJUT> _EGYEBJUT;
		public ObjectSet<ELTARTOTT> ELTARTOTT => _ELTARTOTT ?? (_ELTARTOTT = CreateObjectSet<ELTARTOTT>("ELTARTOTT")); ObjectSet<ELTARTOTT> _ELTARTOTT;
		public ObjectSet<EgyediListak> EgyediListak => _EgyediListak ?? (_EgyediListak = CreateObjectSet<EgyediListak>("EgyediListak")); ObjectSet<EgyediListak> _EgyediListak;
		public ObjectSet<Felhasznalo> Felhasznalo => _Felhasznalo ?? (_Felhasznalo = CreateObjectSet<Felhasznalo>("Felhasznalo")); ObjectSet<Felhasznalo> _Felhasznalo;
		public ObjectSet<KozosParameter> KozosParameter => _KozosParameter ?? (_KozosParameter = CreateObjectSet<KozosParameter>("KozosParameter")); ObjectSet<KozosParameter> _KozosParameter;
		public ObjectSet<Levonas> Levonas => _Levonas ?? (_Levonas = CreateObjectSet<Levonas>("Levonas")); ObjectSet<Levonas> _Levonas;
		public ObjectSet<NemRend> NemRend => _NemRend ?? (_NemRend = CreateObjectSet<NemRend>("NemRend")); ObjectSet<NemRend> _NemRend;
		public ObjectSet<POTLEK> POTLEK => _POTLEK ?? (_POTLEK = CreateObjectSet<POTLEK>("POTLEK")); ObjectSet<POTLEK> _POTLEK;
		public ObjectSet<ParamRiport> ParamRiport => _ParamRiport ?? (_ParamRiport = CreateObjectSet<ParamRiport>("ParamRiport")); ObjectSet<ParamRiport> _ParamRiport;
		public ObjectSet<SZAMFEJT> SZAMFEJT => _SZAMFEJT ?? (_SZAMFEJT = CreateObjectSet<SZAMFEJT>("SZAMFEJT")); ObjectSet<SZAMFEJT> _SZAMFEJT;
		public ObjectSet<TBELLATAS> TBELLATAS => _TBELLATAS ?? (_TBELLATAS = CreateObjectSet<TBELLATAS>("TBELLATAS")); ObjectSet<TBELLATAS> _TBELLATAS;
		public ObjectSet<VALLAL> VALLAL => _VALLAL ?? (_VALLAL = CreateObjectSet<VALLAL>("VALLAL")); ObjectSet<VALLAL> _VALLAL;
		public ObjectSet<VERZIO> VERZIO => _VERZIO ?? (_VERZIO = CreateObjectSet<VERZIO>("VERZIO")); ObjectSet<VERZIO> _VERZIO;
	}
}
