/*
 * Settings panel for bucket name, access and secret keys, domain, directory and an image-slimming
 * flag: Load fills the controls, Save writes them back. Text values pass through static
 * INIConfigHelper properties, while the checkbox goes through IniHelper as an integer under
 * section "QiNiu", key "IsLim".
 */
using MPic.Helper;
using System;
using System.Windows.Forms;

namespace MPic
{
    public partial class QiNiuForm : UserControl
    {
        public IniFileHelper IniHelper;

        public QiNiuForm()
        {
            // Created before InitializeComponent, so it already exists when the Load handler runs.
            IniHelper = new IniFileHelper();

            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var bucketName = txtBucketName.Text.Trim();
            var accessKey = txtAccessKey.Text.Trim();
            var secretKey = txtSecretKey.Text.Trim();
            var domainUrl = txtDomainUrl.Text.Trim();
            var catalog = txtCatalog.Text.Trim();
            // Stored as 1 or 0; Load treats only 1 as checked.
            var imgThin = checkImgLim.Checked ? 1 : 0;
            
            INIConfigHelper.QN_BucketName = bucketName;
            INIConfigHelper.QN_AccessKey = accessKey;
            INIConfigHelper.QN_SecretKey = secretKey;
            INIConfigHelper.QN_DomainUrl = domainUrl;
            INIConfigHelper.QN_Catalog = catalog;
            IniHelper.WriteIniInt("QiNiu", "IsLim", imgThin);
            MessageBox.Show("操作成功!");
        }

        private void QiNiuForm_Load(object sender, EventArgs e)
        {
            // A missing key yields -1, which leaves the box unchecked.
            var imgThin = IniHelper.GetIniInt("QiNiu", "IsLim", -1);

            txtBucketName.Text = INIConfigHelper.QN_BucketName;
            txtAccessKey.Text = INIConfigHelper.QN_AccessKey;
            txtSecretKey.Text = INIConfigHelper.QN_SecretKey;
            txtDomainUrl.Text = INIConfigHelper.QN_DomainUrl;
            txtCatalog.Text = INIConfigHelper.QN_Catalog;
            checkImgLim.Checked = imgThin == 1;
        }
    }
}
