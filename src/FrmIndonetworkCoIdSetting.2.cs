using System.Windows.Forms;
using AngleSharp;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;
using Mapster;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Sunny.UI;

namespace Obsalin
{
	public partial class FrmIndonetworkCoIdSetting : UIEditForm
	{
	}
}
