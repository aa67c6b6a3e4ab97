/*
 * Value kind tags String, Bool and Numeric, with String as the zero default.
 */
namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    public enum TypeEnum
    {
        String,
        Bool,
        Numeric
    }
}
