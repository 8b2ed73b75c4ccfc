/*
 * Declares PelicanBLL as a BaseBLL subclass with no members of its own.
 */
using Hqew.DMSFrame.BLL;

namespace Beyond.Business.DeliveryCompanyInterface
{
    public class PelicanBLL : BaseBLL
    {
    }
}
