using System.Linq;

namespace Rendario.Applications.NanoMineral.Database
{
    public static class XRayDbContextRowCount
    {
        /// <summary>
        /// The number of rows of the entity set of T.
        /// </summary>
        public static int GetRowCount<T>(this IXRayDbContext context) where T : class
        {
            return context.ObjectContext.CreateObjectSet<T>().Count();
        }
    }
}
