using System.Drawing.Imaging;

using Quadario.LogCore;
using Bradavio.DMSFrame.BLL;
using Bradavio.DMSFrame.Entity;

namespace Beyond.TaoBao.Business.API
{
    public class TaoBaoPDAApi : BaseBLL
    {
    }
}
