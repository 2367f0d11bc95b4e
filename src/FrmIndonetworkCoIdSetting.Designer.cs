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
        private void InitializeComponent()
        {
            this.Tab1 = new Sunny.UI.UITabControl();
            this.TabOptions = new System.Windows.Forms.TabPage();
            this.TabFilters = new System.Windows.Forms.TabPage();
            this.LblLogin = new Sunny.UI.UILabel();
            this.LblUsername = new Sunny.UI.UILabel();
            this.Username = new Sunny.UI.UITextBox();
            this.LblPassword = new Sunny.UI.UILabel();
            this.Password = new Sunny.UI.UITextBox();
            this.LblOptions = new Sunny.UI.UILabel();
            this.IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox();
            this.LblInterval = new Sunny.UI.UILabel();
            this.LblIntervalList = new Sunny.UI.UILabel();
            this.IntervalListMin = new Sunny.UI.UITextBox();
            this.LblDash1 = new Sunny.UI.UILabel();
            this.IntervalListMax = new Sunny.UI.UITextBox();
            this.LblSecond1 = new Sunny.UI.UILabel();
            this.LblIntervalNextPage = new Sunny.UI.UILabel();
            this.IntervalNextPageMin = new Sunny.UI.UITextBox();
            this.LblDash2 = new Sunny.UI.UILabel();
            this.IntervalNextPageMax = new Sunny.UI.UITextBox();
            this.LblSecond2 = new Sunny.UI.UILabel();
            this.LblIntervalDetail = new Sunny.UI.UILabel();
            this.IntervalDetailMin = new Sunny.UI.UITextBox();
            this.LblDash3 = new Sunny.UI.UILabel();
            this.IntervalDetailMax = new Sunny.UI.UITextBox();
            this.LblSecond3 = new Sunny.UI.UILabel();
            this.BtnReset = new Sunny.UI.UISymbolButton();
            this.LblPhoneFormat = new Sunny.UI.UILabel();
            this.PhoneFormat = new Sunny.UI.UIComboBox();
            this.LblFilterPhoneInitial = new Sunny.UI.UILabel();
            this.FilterPhoneInitial = new Sunny.UI.UITextBox();
            this.FilterPhoneInitialInfo = new Sunny.UI.UILabel();
            this.LblFilterUrls = new Sunny.UI.UILabel();
            this.FilterUrls = new Sunny.UI.UITextBox();
            this.Tab1.SuspendLayout();
            this.TabOptions.SuspendLayout();
            this.TabFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab1
            // 
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Location = new System.Drawing.Point(0, 0);
            this.Tab1.Size = new System.Drawing.Size(500, 385);
            // 
            // TabOptions
            // 
            this.TabOptions.Controls.Add(this.LblLogin);
            this.TabOptions.Controls.Add(this.LblUsername);
            this.TabOptions.Controls.Add(this.Username);
            this.TabOptions.Controls.Add(this.LblPassword);
            this.TabOptions.Controls.Add(this.Password);
            this.TabOptions.Controls.Add(this.LblOptions);
            this.TabOptions.Controls.Add(this.IsSaveOnlyHasPhone);
            this.TabOptions.Controls.Add(this.LblInterval);
            this.TabOptions.Controls.Add(this.LblIntervalList);
            this.TabOptions.Controls.Add(this.IntervalListMin);
            this.TabOptions.Controls.Add(this.LblDash1);
            this.TabOptions.Controls.Add(this.IntervalListMax);
            this.TabOptions.Controls.Add(this.LblSecond1);
            this.TabOptions.Controls.Add(this.LblIntervalNextPage);
            this.TabOptions.Controls.Add(this.IntervalNextPageMin);
            this.TabOptions.Controls.Add(this.LblDash2);
            this.TabOptions.Controls.Add(this.IntervalNextPageMax);
            this.TabOptions.Controls.Add(this.LblSecond2);
            this.TabOptions.Controls.Add(this.LblIntervalDetail);
            this.TabOptions.Controls.Add(this.IntervalDetailMin);
            this.TabOptions.Controls.Add(this.LblDash3);
            this.TabOptions.Controls.Add(this.IntervalDetailMax);
            this.TabOptions.Controls.Add(this.LblSecond3);
            this.TabOptions.Controls.Add(this.BtnReset);
            // 
            // LblLogin
            // 
            this.LblLogin.Location = new System.Drawing.Point(15, 10);
            this.LblLogin.Size = new System.Drawing.Size(200, 23);
            // 
            // LblUsername
            // 
            this.LblUsername.Location = new System.Drawing.Point(30, 40);
            this.LblUsername.Size = new System.Drawing.Size(110, 23);
            // 
            // Username
            // 
            this.Username.Location = new System.Drawing.Point(150, 37);
            this.Username.Size = new System.Drawing.Size(200, 25);
            // 
            // LblPassword
            // 
            this.LblPassword.Location = new System.Drawing.Point(30, 72);
            this.LblPassword.Size = new System.Drawing.Size(110, 23);
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point(150, 69);
            this.Password.Size = new System.Drawing.Size(200, 25);
            this.Password.UseSystemPasswordChar = true;
            // 
            // LblOptions
            // 
            this.LblOptions.Location = new System.Drawing.Point(15, 110);
            this.LblOptions.Size = new System.Drawing.Size(200, 23);
            // 
            // IsSaveOnlyHasPhone
            // 
            this.IsSaveOnlyHasPhone.Location = new System.Drawing.Point(30, 137);
            this.IsSaveOnlyHasPhone.Size = new System.Drawing.Size(400, 24);
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            // 
            // LblInterval
            // 
            this.LblInterval.Location = new System.Drawing.Point(15, 175);
            this.LblInterval.Size = new System.Drawing.Size(200, 23);
            // 
            // LblIntervalList
            // 
            this.LblIntervalList.Location = new System.Drawing.Point(30, 205);
            this.LblIntervalList.Size = new System.Drawing.Size(110, 23);
            // 
            // IntervalListMin
            // 
            this.IntervalListMin.Location = new System.Drawing.Point(150, 202);
            this.IntervalListMin.Size = new System.Drawing.Size(50, 25);
            // 
            // LblDash1
            // 
            this.LblDash1.Location = new System.Drawing.Point(205, 205);
            this.LblDash1.Size = new System.Drawing.Size(15, 23);
            this.LblDash1.Text = "-";
            // 
            // IntervalListMax
            // 
            this.IntervalListMax.Location = new System.Drawing.Point(225, 202);
            this.IntervalListMax.Size = new System.Drawing.Size(50, 25);
            // 
            // LblSecond1
            // 
            this.LblSecond1.Location = new System.Drawing.Point(285, 205);
            this.LblSecond1.Size = new System.Drawing.Size(100, 23);
            // 
            // LblIntervalNextPage
            // 
            this.LblIntervalNextPage.Location = new System.Drawing.Point(30, 240);
            this.LblIntervalNextPage.Size = new System.Drawing.Size(110, 23);
            // 
            // IntervalNextPageMin
            // 
            this.IntervalNextPageMin.Location = new System.Drawing.Point(150, 237);
            this.IntervalNextPageMin.Size = new System.Drawing.Size(50, 25);
            // 
            // LblDash2
            // 
            this.LblDash2.Location = new System.Drawing.Point(205, 240);
            this.LblDash2.Size = new System.Drawing.Size(15, 23);
            this.LblDash2.Text = "-";
            // 
            // IntervalNextPageMax
            // 
            this.IntervalNextPageMax.Location = new System.Drawing.Point(225, 237);
            this.IntervalNextPageMax.Size = new System.Drawing.Size(50, 25);
            // 
            // LblSecond2
            // 
            this.LblSecond2.Location = new System.Drawing.Point(285, 240);
            this.LblSecond2.Size = new System.Drawing.Size(100, 23);
            // 
            // LblIntervalDetail
            // 
            this.LblIntervalDetail.Location = new System.Drawing.Point(30, 275);
            this.LblIntervalDetail.Size = new System.Drawing.Size(110, 23);
            // 
            // IntervalDetailMin
            // 
            this.IntervalDetailMin.Location = new System.Drawing.Point(150, 272);
            this.IntervalDetailMin.Size = new System.Drawing.Size(50, 25);
            // 
            // LblDash3
            // 
            this.LblDash3.Location = new System.Drawing.Point(205, 275);
            this.LblDash3.Size = new System.Drawing.Size(15, 23);
            this.LblDash3.Text = "-";
            // 
            // IntervalDetailMax
            // 
            this.IntervalDetailMax.Location = new System.Drawing.Point(225, 272);
            this.IntervalDetailMax.Size = new System.Drawing.Size(50, 25);
            // 
            // LblSecond3
            // 
            this.LblSecond3.Location = new System.Drawing.Point(285, 275);
            this.LblSecond3.Size = new System.Drawing.Size(100, 23);
            // 
            // BtnReset
            // 
            this.BtnReset.Location = new System.Drawing.Point(30, 315);
            this.BtnReset.Size = new System.Drawing.Size(180, 30);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // TabFilters
            // 
            this.TabFilters.Controls.Add(this.LblPhoneFormat);
            this.TabFilters.Controls.Add(this.PhoneFormat);
            this.TabFilters.Controls.Add(this.LblFilterPhoneInitial);
            this.TabFilters.Controls.Add(this.FilterPhoneInitial);
            this.TabFilters.Controls.Add(this.FilterPhoneInitialInfo);
            this.TabFilters.Controls.Add(this.LblFilterUrls);
            this.TabFilters.Controls.Add(this.FilterUrls);
            // 
            // LblPhoneFormat
            // 
            this.LblPhoneFormat.Location = new System.Drawing.Point(15, 15);
            this.LblPhoneFormat.Size = new System.Drawing.Size(130, 23);
            this.LblPhoneFormat.Text = "Phone format";
            // 
            // PhoneFormat
            // 
            this.PhoneFormat.Location = new System.Drawing.Point(150, 12);
            this.PhoneFormat.Size = new System.Drawing.Size(120, 25);
            this.PhoneFormat.Items.AddRange(new object[] { "x-yz", "-xyz" });
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            // 
            // LblFilterPhoneInitial
            // 
            this.LblFilterPhoneInitial.Location = new System.Drawing.Point(15, 50);
            this.LblFilterPhoneInitial.Size = new System.Drawing.Size(130, 23);
            this.LblFilterPhoneInitial.Text = "Phone prefixes";
            // 
            // FilterPhoneInitial
            // 
            this.FilterPhoneInitial.Location = new System.Drawing.Point(150, 47);
            this.FilterPhoneInitial.Size = new System.Drawing.Size(300, 25);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            // 
            // FilterPhoneInitialInfo
            // 
            this.FilterPhoneInitialInfo.Location = new System.Drawing.Point(150, 77);
            this.FilterPhoneInitialInfo.Size = new System.Drawing.Size(320, 23);
            // 
            // LblFilterUrls
            // 
            this.LblFilterUrls.Location = new System.Drawing.Point(15, 110);
            this.LblFilterUrls.Size = new System.Drawing.Size(400, 23);
            // 
            // FilterUrls
            // 
            this.FilterUrls.Location = new System.Drawing.Point(15, 135);
            this.FilterUrls.Size = new System.Drawing.Size(455, 200);
            this.FilterUrls.Multiline = true;
            // 
            // FrmIndonetworkCoIdSetting
            // 
            this.ClientSize = new System.Drawing.Size(500, 420);
            this.Controls.Add(this.Tab1);
            this.Load += new System.EventHandler(this.FrmIndonetworkCoIdSetting_Load);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.Tab1.ResumeLayout(false);
            this.TabOptions.ResumeLayout(false);
            this.TabFilters.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
