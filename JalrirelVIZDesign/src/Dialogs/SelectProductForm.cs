/*
 * Builds a radio list of products, preselects the product remembered in the registry, and writes
 * the user's choice back on OK. The constructor reads the stored product and the shortcut flag,
 * then checks that product's license install type: for a license server it asks the server for the
 * product list, otherwise, or when the server gives nothing, it uses the local list. Callers read
 * GetProductType and IsSingleProduct after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Jalrirel.License.Core;

using Jalrirel.VIZDesign.Util;

using DevExpress.XtraEditors.Controls;

using RegistryHelper = Jalrirel.VIZDesign.Util.RegistryHelper;



namespace Jalrirel.VIZDesign.Dialogs
{
	public partial class SelectProductForm : DevExpress.XtraEditors.XtraForm, SHResouce
	{

		/// <summary>
		/// Set true when the shortcut flag is "1" and a stored product or license-server install
		/// exists, or when the server offers exactly one product.
		/// </summary>
		public bool IsSingleProduct { get; set; } = false;

		public void SetLanguage()
		{
			if (ResourceManager.IsLoaded == false)
				return;

			this.ckNotRequstProduct.Text = ResourceManager.GetResource("ckNotRequstProduct");
            this.Text = ResourceManager.GetResource("SelectProductForm");

        }

		public SelectProductForm()
		{
            InitializeComponent();

			SetLanguage();

			this.IsSingleProduct = false;
			string strValue = RegistryHelper.GetRegistryValue("CURRENT_PRODUCT");
			int i = -1;
			ProductTypes product = (ProductTypes)i;

            var bShortcutMenu = false;
            string strShorcut = RegistryHelper.GetRegistryValue("ShortcutMenu");
            if (!string.IsNullOrEmpty(strShorcut) && strShorcut.Equals("1"))
            {
                bShortcutMenu = true;
            }

			// An unreadable or missing stored value falls back to VIZDESIGN_1_PRO, so the license
			// key below always names a real product.
			if (int.TryParse(strValue, out i))
			{
				product = (ProductTypes)i;
			}
			else
			{
				product = ProductTypes.VIZDESIGN_1_PRO;
			}

			// A missing or non-numeric install type leaves NONE, which takes the ordinary menu
			// path.
			string strLicType = Jalrirel.License.Core.RegistryHelper.GetRegistryValue(LicenseConfiguration.RegistryLicenseRoot + "\\" + product.ToString(), "LicInfo_InstallType");
			int i2 = -1;
			CertifiedLicenseTypes CurrentLicenseType = CertifiedLicenseTypes.NONE;
			if (int.TryParse(strLicType, out i2))
			{
				CurrentLicenseType = (CertifiedLicenseTypes)i2;
			}

			

			// Returning here keeps InitMenu from adding a second copy of the items after
			// InitLicenseServerMenu has filled the list.
			if (CurrentLicenseType == CertifiedLicenseTypes.LICENSE_SERVER)
			{
                if(bShortcutMenu)
                    this.IsSingleProduct = true;

				this.InitLicenseServerMenu(product);
				return;
			}

			// Both branches build the same menu; only a parsable stored value lets the shortcut
			// flag mark a single product, e.g. "3" with flag "1" gives IsSingleProduct true.
			if (int.TryParse(strValue, out i))
			{
				if (bShortcutMenu)
                    this.IsSingleProduct = true;

				this.InitMenu(product);
			}
			else
			{
				this.InitMenu(product);
			}
		}

		private void InitLicenseServerMenu(ProductTypes CurProductType)
		{
			string strEnterpriseServerCheckKey = LicenseConfiguration.RegistryLicenseRoot + "\\" + CurProductType.ToString();
			string strServerIP = Jalrirel.License.Core.RegistryHelper.GetRegistryValue(strEnterpriseServerCheckKey, "EnterpriseServerAddress");
			string strServerPort = Jalrirel.License.Core.RegistryHelper.GetRegistryValue(strEnterpriseServerCheckKey, "EnterpriseServerPort");
			int iPort = -1;
			bool bServerDataCheck = false;
			// Both a numeric port and a non-empty address are needed before the server is queried.
			if (int.TryParse(strServerPort, out iPort) && !string.IsNullOrEmpty(strServerIP))
				bServerDataCheck = true;

			if (bServerDataCheck)
			{
				List<RadioGroupItem> CurListItem = MelvoRaVIZDesign.GetCurrentServerRadioGroupList(strServerIP, iPort);
				if (CurListItem == null || CurListItem.Count == 0)
				{
					this.InitMenu(CurProductType);
					return;
				}

				if (CurListItem.Count > 0)
				{
					this.radioGroup1.Properties.Items.AddRange(CurListItem.ToArray());
					// A lone server product is selected regardless of the stored product.
					if (CurListItem.Count == 1)
					{
						ProductTypes p = (ProductTypes)CurListItem[0].Tag;
						this.CheckProduct(p);
						this.IsSingleProduct = true;
					}
					else
					{
						this.CheckProduct(CurProductType);
					}
				}
			}
			else
			{
				this.InitMenu(CurProductType);
			}
		}

		private void InitMenu(ProductTypes CurrentProduct)
		{
			this.radioGroup1.Properties.Items.AddRange(SHProductManager.GetRadioGroupList().ToArray());
			this.CheckProduct(CurrentProduct);
		}

		/// <summary>
		/// Linear search by item Tag, which must hold a ProductTypes; on no match the selection is
		/// left as it was and false is returned.
		/// </summary>
		private bool CheckProduct(ProductTypes productType)
		{
			int iCount = this.radioGroup1.Properties.Items.Count;
			for (int i = 0; i < iCount; i++)
			{
				ProductTypes type = (ProductTypes)this.radioGroup1.Properties.Items[i].Tag;
				if (type == productType)
				{
					this.radioGroup1.SelectedIndex = i;
					return true;
				}
			}
			return false;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// With nothing selected the dialog stays open and the registry is untouched.
			if (this.radioGroup1.SelectedIndex < 0)
				return;

			int selectedType = (int)this.GetProductType();

			// Stored as an integer string so the constructor's int.TryParse can read it back.
			RegistryHelper.SetRegistryValue("CURRENT_PRODUCT", selectedType.ToString());

            this.DialogResult = DialogResult.OK;
		}

		public ProductTypes GetProductType()
		{
			// No selection yields UNDEFINED_PRODUCT rather than an index error.
			if (this.radioGroup1.SelectedIndex < 0)
				return ProductTypes.UNDEFINED_PRODUCT;

			ProductTypes selectedType = (ProductTypes)this.radioGroup1.Properties.Items[this.radioGroup1.SelectedIndex].Tag;
			return selectedType;
		}

        private void ckNotRequstProduct_CheckedChanged(object sender, EventArgs e)
        {
            // Written on each toggle, not on OK; the constructor only treats "1" as set.
            if(this.ckNotRequstProduct.Checked)
                RegistryHelper.SetRegistryValue("ShortcutMenu", 1.ToString()); 
            else
                RegistryHelper.SetRegistryValue("ShortcutMenu", 0.ToString()); 
        }
    }
}
