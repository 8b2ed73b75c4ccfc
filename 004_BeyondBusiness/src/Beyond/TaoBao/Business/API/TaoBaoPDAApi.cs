using System.Drawing.Imaging;

using Quadario.LogCore;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;

namespace Beyond.TaoBao.Business.API
{
    public class TaoBaoPDAApi : BaseBLL
    {
    }
}
