using Obsalin.Shared;
using Sunny.UI;
using System.Net.Http;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmGnLoozapComSetting : UIEditForm
    {
    }

}
