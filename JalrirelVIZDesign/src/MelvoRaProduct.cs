/*
 * Holds one product's type with its used and maximum connection counts, and turns them into a
 * DevExpress radio-group entry labelled with that usage. Display names come from MelvoRaVIZDesign
 * lookups keyed by the product type.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jalrirel.License.Core;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign 
{
    public class MelvoRaProduct
    {
        private ProductTypes productType;
        /// <summary>
        /// The counts are plain settable values with no checks, so nothing keeps CurrentCount at or
        /// below MaxCount.
        /// </summary>
        private int maxCount;
        private int currentCount;

        public ProductTypes productid {
            get { return this.productType; }
            set { this.productType = value; }
        }
        public string ProductName
        {
            get
            {
                return MelvoRaVIZDesign.GetProductName(this.productid);
            }
        }
        public string ProductFullName
        {
            get
            {
                return MelvoRaVIZDesign.GetProductFullName(this.productid);
            }
        }
        public int MaxCount
        {
            get
            {
                return maxCount;
            }
            set
            {
                maxCount = value;
            }
        }
        public int CurrentCount
        {
            get
            {
                return currentCount;
            }
            set
            {
                currentCount = value;
            }
        }

        public RadioGroupItem GetDevRadioGroupItem()
        {
            RadioGroupItem ret = new RadioGroupItem();
            // The item's Tag stores the product type, so reading a selected item gives back its
            // product.
            ret.Tag = this.productid;
            ret.Description = this.ProductFullName + " (" + this.CurrentCount + " out of " + this.MaxCount + " connections used)";

            // For example, 5 of 5 connections used disables the item, and a MaxCount of 0 disables
            // it even when nothing is in use.
            if (this.CurrentCount >= this.MaxCount)
            {
                ret.Enabled = false;
            }
            return ret;
        }
    }
}
