/*
 * Exposes the Entity Framework ObjectContext for the entity container PellaLorBerEntities. Each
 * query root is an ObjectSet that is created on first use and then reused, and the AddTo methods
 * queue new entities for insertion into a named entity set. Both constructors fix the default
 * container name and turn lazy loading on. As a result, navigation properties built on the
 * relationships declared in Relationships.cs load related rows from the store on first access,
 * with no Include or explicit Load needed. Everything read or added through one instance is
 * tracked by that instance.
 */
using System.Data.EntityClient;
using System.Data.Objects;

namespace Ber.Adatbazis
{
	public partial class PellaLorBerEntities : ObjectContext
	{
		/// <summary>
		/// The second base argument is the default entity container name. It lets the unqualified
		/// set names used below, such as "SZAMFEJT" or "NORA", resolve, so it has to match the
		/// container name in the model metadata that the connection string points to.
		/// </summary>
		public PellaLorBerEntities(string connectionString) : base(connectionString, "PellaLorBerEntities") { ContextOptions.LazyLoadingEnabled = true; }
		/// <summary>
		/// Same as the string overload, but for callers that build the EntityConnection themselves.
		/// Lazy loading is switched on here too, so both ways of creating the context behave alike
		/// when navigation properties are read.
		/// </summary>
		public PellaLorBerEntities(EntityConnection connection) : base(connection, "PellaLorBerEntities") { ContextOptions.LazyLoadingEnabled = true; }

		/// <summary>
		/// Every set below follows one pattern. The first read finds the backing field null, calls
		/// CreateObjectSet with the entity set name and stores the result, and every later read on
		/// the same context returns that stored ObjectSet. The string must match an entity set name
		/// in the container, or the first read fails at runtime. Queries through a set track their
		/// results in this context.
		/// </summary>
		public ObjectSet<SZAMFEJT> SZAMFEJT => _SZAMFEJT ?? (_SZAMFEJT = CreateObjectSet<SZAMFEJT>("SZAMFEJT")); ObjectSet<SZAMFEJT> _SZAMFEJT;
		public ObjectSet<EGYEBJUT> EGYEBJUT => _EGYEBJUT ?? (_EGYEBJUT = CreateObjectSet<EGYEBJUT>("EGYEBJUT")); ObjectSet<EGYEBJUT> _EGYEBJUT;
		public ObjectSet<Levonas> Levonas => _Levonas ?? (_Levonas = CreateObjectSet<Levonas>("Levonas")); ObjectSet<Levonas> _Levonas;
		public ObjectSet<JOGVISZONY> JOGVISZONY => _JOGVISZONY ?? (_JOGVISZONY = CreateObjectSet<JOGVISZONY>("JOGVISZONY")); ObjectSet<JOGVISZONY> _JOGVISZONY;
		public ObjectSet<POTLEK> POTLEK => _POTLEK ?? (_POTLEK = CreateObjectSet<POTLEK>("POTLEK")); ObjectSet<POTLEK> _POTLEK;
		public ObjectSet<TBELLATAS> TBELLATAS => _TBELLATAS ?? (_TBELLATAS = CreateObjectSet<TBELLATAS>("TBELLATAS")); ObjectSet<TBELLATAS> _TBELLATAS;
		public ObjectSet<NemRend> NemRend => _NemRend ?? (_NemRend = CreateObjectSet<NemRend>("NemRend")); ObjectSet<NemRend> _NemRend;
		public ObjectSet<Biztosito> Biztosito => _Biztosito ?? (_Biztosito = CreateObjectSet<Biztosito>("Biztosito")); ObjectSet<Biztosito> _Biztosito;
		public ObjectSet<VALLAL> VALLAL => _VALLAL ?? (_VALLAL = CreateObjectSet<VALLAL>("VALLAL")); ObjectSet<VALLAL> _VALLAL;
		public ObjectSet<SzemelySZJAAdat> SzemelySZJAAdat => _SzemelySZJAAdat ?? (_SzemelySZJAAdat = CreateObjectSet<SzemelySZJAAdat>("SzemelySZJAAdat")); ObjectSet<SzemelySZJAAdat> _SzemelySZJAAdat;
		public ObjectSet<TorzsKodSzotar> TorzsKodSzotar => _TorzsKodSzotar ?? (_TorzsKodSzotar = CreateObjectSet<TorzsKodSzotar>("TorzsKodSzotar")); ObjectSet<TorzsKodSzotar> _TorzsKodSzotar;
		public ObjectSet<SZTAVOL> SZTAVOL => _SZTAVOL ?? (_SZTAVOL = CreateObjectSet<SZTAVOL>("SZTAVOL")); ObjectSet<SZTAVOL> _SZTAVOL;
		public ObjectSet<TAVOK> TAVOK => _TAVOK ?? (_TAVOK = CreateObjectSet<TAVOK>("TAVOK")); ObjectSet<TAVOK> _TAVOK;
		public ObjectSet<NAPTAR> NAPTAR => _NAPTAR ?? (_NAPTAR = CreateObjectSet<NAPTAR>("NAPTAR")); ObjectSet<NAPTAR> _NAPTAR;
		public ObjectSet<KontirElem> KontirElem => _KontirElem ?? (_KontirElem = CreateObjectSet<KontirElem>("KontirElem")); ObjectSet<KontirElem> _KontirElem;
		public ObjectSet<SzamfejtModosithatoMezo> SzamfejtModosithatoMezo => _SzamfejtModosithatoMezo ?? (_SzamfejtModosithatoMezo = CreateObjectSet<SzamfejtModosithatoMezo>("SzamfejtModosithatoMezo")); ObjectSet<SzamfejtModosithatoMezo> _SzamfejtModosithatoMezo;
		public ObjectSet<SZEMELY> SZEMELY => _SZEMELY ?? (_SZEMELY = CreateObjectSet<SZEMELY>("SZEMELY")); ObjectSet<SZEMELY> _SZEMELY;
		public ObjectSet<ParamRiport> ParamRiport => _ParamRiport ?? (_ParamRiport = CreateObjectSet<ParamRiport>("ParamRiport")); ObjectSet<ParamRiport> _ParamRiport;
		public ObjectSet<KilepoAdatlap> KilepoAdatlap => _KilepoAdatlap ?? (_KilepoAdatlap = CreateObjectSet<KilepoAdatlap>("KilepoAdatlap")); ObjectSet<KilepoAdatlap> _KilepoAdatlap;
		public ObjectSet<JegybankiAlapKamat> JegybankiAlapKamat => _JegybankiAlapKamat ?? (_JegybankiAlapKamat = CreateObjectSet<JegybankiAlapKamat>("JegybankiAlapKamat")); ObjectSet<JegybankiAlapKamat> _JegybankiAlapKamat;
		public ObjectSet<Felhasznalo> Felhasznalo => _Felhasznalo ?? (_Felhasznalo = CreateObjectSet<Felhasznalo>("Felhasznalo")); ObjectSet<Felhasznalo> _Felhasznalo;
		public ObjectSet<SzamfejtModositottAdat> SzamfejtModositottAdat => _SzamfejtModositottAdat ?? (_SzamfejtModositottAdat = CreateObjectSet<SzamfejtModositottAdat>("SzamfejtModositottAdat")); ObjectSet<SzamfejtModositottAdat> _SzamfejtModositottAdat;
		public ObjectSet<ParamRiportMezoTipus> ParamRiportMezoTipus => _ParamRiportMezoTipus ?? (_ParamRiportMezoTipus = CreateObjectSet<ParamRiportMezoTipus>("ParamRiportMezoTipus")); ObjectSet<ParamRiportMezoTipus> _ParamRiportMezoTipus;
		public ObjectSet<ParamRiportMezo> ParamRiportMezo => _ParamRiportMezo ?? (_ParamRiportMezo = CreateObjectSet<ParamRiportMezo>("ParamRiportMezo")); ObjectSet<ParamRiportMezo> _ParamRiportMezo;
		public ObjectSet<KozosParameter> KozosParameter => _KozosParameter ?? (_KozosParameter = CreateObjectSet<KozosParameter>("KozosParameter")); ObjectSet<KozosParameter> _KozosParameter;
		public ObjectSet<KontirElemAdat> KontirElemAdat => _KontirElemAdat ?? (_KontirElemAdat = CreateObjectSet<KontirElemAdat>("KontirElemAdat")); ObjectSet<KontirElemAdat> _KontirElemAdat;
		public ObjectSet<KTGHELY> KTGHELY => _KTGHELY ?? (_KTGHELY = CreateObjectSet<KTGHELY>("KTGHELY")); ObjectSet<KTGHELY> _KTGHELY;
		public ObjectSet<EgyediListak> EgyediListak => _EgyediListak ?? (_EgyediListak = CreateObjectSet<EgyediListak>("EgyediListak")); ObjectSet<EgyediListak> _EgyediListak;
		public ObjectSet<Atutalas> Atutalas => _Atutalas ?? (_Atutalas = CreateObjectSet<Atutalas>("Atutalas")); ObjectSet<Atutalas> _Atutalas;

		/// <summary>
		/// Each AddTo method hands the entity to AddObject under a fixed set name, so it enters the
		/// Added state and is inserted on the next SaveChanges. Detached objects reachable from it
		/// through navigation properties are added with it. An object already tracked by another
		/// context cannot be added here.
		/// </summary>
		public void AddToSZAMFEJT(SZAMFEJT o) => AddObject("SZAMFEJT", o);
		public void AddToVALLAL(VALLAL o) => AddObject("VALLAL", o);
		public void AddToTBELLATAS(TBELLATAS o) => AddObject("TBELLATAS", o);
		public void AddToPOTLEK(POTLEK o) => AddObject("POTLEK", o);
		public void AddToNemRend(NemRend o) => AddObject("NemRend", o);
		public void AddToLevonas(Levonas o) => AddObject("Levonas", o);
		public void AddToEGYEBJUT(EGYEBJUT o) => AddObject("EGYEBJUT", o);
		public void AddToBiztosito(Biztosito o) => AddObject("Biztosito", o);
		public void AddToTorzsKodSzotar(TorzsKodSzotar o) => AddObject("TorzsKodSzotar", o);
		public void AddToParamRiport(ParamRiport o) => AddObject("ParamRiport", o);
		/// <summary>
		/// The model ties each NORA to exactly one SZAMFEJT through FK_NORA_SZAMFEJT. That is not a
		/// foreign-key association, so the SZAMFEJT reference has to be set on the object before
		/// SaveChanges can insert it.
		/// </summary>
		public void AddToNORA(NORA o) => AddObject("NORA", o);
		public void AddToKozosParameter(KozosParameter o) => AddObject("KozosParameter", o);
		public void AddToEgyediListak(EgyediListak o) => AddObject("EgyediListak", o);
	}
}
