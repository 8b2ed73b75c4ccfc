/*
 * Empty class: it declares no members or values.
 */
namespace Beyond.Param.Enum
{
    public class DataSync
    {
    }
}
