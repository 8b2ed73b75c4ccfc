/*
 * Declares a BaseBLL subclass with no members of its own.
 */
namespace Beyond.Business.SystemBase
{
    public class Sys_CountryBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
    }
}
