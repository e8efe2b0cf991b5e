using System.Data.Objects.DataClasses;

namespace Ber
{
    public static class PathEx
    {
        /// <summary>Mint Path.GetDirectoryName, de a Windows-os (\) és a / elválasztót is ismeri; elválasztó nélkül üres.</summary>
        public static string GetDirectoryNameEx(this string ut)
        {
            int i = (ut ?? "").LastIndexOfAny(new[] { '\\', '/' });
            return i < 0 ? "" : ut.Substring(0, i);
        }
    }

    public static class Clonehelper
    {
        /// <summary>Betölti a sor még be nem töltött gyermek-gyűjteményeit.</summary>
        public static void LoadAllChild(EntityObject sor)
        {
            foreach (IRelatedEnd vege in ((IEntityWithRelationships)sor).RelationshipManager.GetAllRelatedEnds())
                if (vege is System.Collections.IEnumerable && !vege.IsLoaded) vege.Load();
        }
    }
}
