/*
 * Gives the rest of the program one typed entry point to the payroll database: each DbSet property
 * below is a queryable, change-tracked collection of one entity type, and all of them share this
 * context's connection and tracker. A caller creates a context, queries or edits entities through
 * the sets, then saves through the same instance. The context never builds a model from the
 * classes themselves. The entity model must come from the metadata that the named connection
 * string points to.
 */
namespace Ber
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    
    public partial class PellaLorBerEntities : DbContext
    {
        /// <summary>
        /// The "name=" form requires an entry called PellaLorBerEntities in the application's
        /// connection strings. Without it, construction fails instead of falling back to a
        /// convention-based database.
        /// </summary>
        public PellaLorBerEntities()
            : base("name=PellaLorBerEntities")
        {
        }
        /// <summary>
        /// Entity Framework calls this only when it is about to infer the model from the entity
        /// classes by Code First conventions.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here turns that inference into an immediate error. Otherwise a connection
            // string without model metadata would quietly produce a convention-based model that
            // may not match the real tables.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbContext finds these public get/set DbSet properties when the context is constructed
        /// and assigns them, so callers can use them without creating them first.
        /// </summary>
        public DbSet<ADOMEG> ADOMEG { get; set; }
        public DbSet<AJLAD> AJLAD { get; set; }
        public DbSet<CSALADADATOK> CSALADADATOK { get; set; }
        public DbSet<CSALADADATOKREGI> CSALADADATOKREGI { get; set; }
        public DbSet<CSALADIADOSZTALEK> CSALADIADOSZTALEK { get; set; }
        public DbSet<EGYEBADATOK> EGYEBADATOK { get; set; }
        public DbSet<EGYSZERUSITETTVALLALKOZASISZJA> EGYSZERUSITETTVALLALKOZASISZJA { get; set; }
        public DbSet<EGYSZERUSITETTVALLALKOZASITETELEK> EGYSZERUSITETTVALLALKOZASITETELEK { get; set; }
        public DbSet<fogl> fogl { get; set; }
        public DbSet<FOGLALKOZASTETELEK> FOGLALKOZASTETELEK { get; set; }
        public DbSet<FOR1> FOR1 { get; set; }
        public DbSet<FORGALMIADO> FORGALMIADO { get; set; }
        public DbSet<GkKategoriak> GkKategoriak { get; set; }
        public DbSet<KINCSADATOK> KINCSADATOK { get; set; }
        public DbSet<KULONSZAMITOTTJUTTATASOK> KULONSZAMITOTTJUTTATASOK { get; set; }
        public DbSet<MaganandoEv> MaganandoEv { get; set; }
        public DbSet<MunkahelyiKedvezmeny> MunkahelyiKedvezmeny { get; set; }
        public DbSet<PENZTAROSAK> PENZTAROSAK { get; set; }
        public DbSet<SAJATJOGUNYUGDIJ> SAJATJOGUNYUGDIJ { get; set; }
        /// <summary>
        /// SZAMFEJT setters raise change notifications around every assignment. Its non-nullable
        /// string properties pass false to SetValidValue, so assigning null to them throws instead
        /// of being stored.
        /// </summary>
        public DbSet<SZAMFEJT> SZAMFEJT { get; set; }
        public DbSet<SzamfejtDij> SzamfejtDij { get; set; }
        public DbSet<SZAMFTETEL> SZAMFTETEL { get; set; }
        public DbSet<SZFEJ2> SZFEJ2 { get; set; }
        public DbSet<SZFUPL> SZFUPL { get; set; }
        public DbSet<SZTOR> SZTOR { get; set; }
        public DbSet<SZURGkategoria> SZURGkategoria { get; set; }
        public DbSet<TBIZTA> TBIZTA { get; set; }
        public DbSet<TBKOZOS> TBKOZOS { get; set; }
        public DbSet<TBMUNKHELY> TBMUNKHELY { get; set; }
        public DbSet<TBPARAMETEREK> TBPARAMETEREK { get; set; }
        public DbSet<TBROVATKOD> TBROVATKOD { get; set; }
        public DbSet<TBSZLASZAM> TBSZLASZAM { get; set; }
        public DbSet<TBTESZDIJ> TBTESZDIJ { get; set; }
        public DbSet<TESZFEJL> TESZFEJL { get; set; }
        public DbSet<TESZTETEL> TESZTETEL { get; set; }
        public DbSet<TROVATKOD> TROVATKOD { get; set; }
        public DbSet<UGYVEDDIAK> UGYVEDDIAK { get; set; }
        public DbSet<BLOKK> BLOKK { get; set; }
        public DbSet<VALLFELELOSKODOK> VALLFELELOSKODOK { get; set; }
        public DbSet<VALLFELELOSMUNKAHELY> VALLFELELOSMUNKAHELY { get; set; }
        public DbSet<TERMELO> TERMELO { get; set; }
        public DbSet<SZJASablonok> SZJASablonok { get; set; }
        public DbSet<SZJASablonokMuveletek> SZJASablonokMuveletek { get; set; }
        public DbSet<SZJASablonSzamfej> SZJASablonSzamfej { get; set; }
        public DbSet<SZJACsaladiAdatok> SZJACsaladiAdatok { get; set; }
        public DbSet<KulcsSablonok> KulcsSablonok { get; set; }
        public DbSet<AKVagyokapb> AKVagyokapb { get; set; }
        public DbSet<CegAdatok> CegAdatok { get; set; }
        public DbSet<CsAdatok> CsAdatok { get; set; }
        public DbSet<FonetikusAdatok> FonetikusAdatok { get; set; }
        public DbSet<Lakohely> Lakohely { get; set; }
        /// <summary>
        /// Entities read through any of these sets are tracked only by the context instance that
        /// loaded them, so saving changes needs that same instance.
        /// </summary>
        public DbSet<MusztarAdatok> MusztarAdatok { get; set; }
    }
}
