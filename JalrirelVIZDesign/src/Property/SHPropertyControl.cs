/*
 * Wraps a DevExpress property grid that shows whatever object SetObject receives. The object is
 * kept in selectObject and handed to the grid, whose rows are then rebuilt from the object's
 * properties.
 */
using System;
using AxVIZCore3DMLib;
using VIZMConnector;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;

namespace Jalrirel.VIZDesign.Property
{
    public partial class SHPropertyControl : DevExpress.XtraEditors.XtraUserControl
    {
        public AxVIZCore3DM   vizzard = null;
        Object selectObject = null;

        #region Construction
        public SHPropertyControl()
        {
            InitializeComponent();
            propertyGridControl1.CustomPropertyDescriptors += new DevExpress.XtraVerticalGrid.Events.CustomPropertyDescriptorsEventHandler(propertyGridControl1_CustomPropertyDescriptors);
        }

        #endregion

        #region Method

        void propertyGridControl1_CustomPropertyDescriptors(object sender, DevExpress.XtraVerticalGrid.Events.CustomPropertyDescriptorsEventArgs e)
        {
        }

        public void SetObject(Object obj)
        {
            this.selectObject = obj;
            this.propertyGridControl1.SelectedObject = selectObject;
            // Rebuilds the rows for the new object, so the grid shows its properties and not those
            // of the previous selection.
            propertyGridControl1.RetrieveFields();
        }
        #endregion

        #region convert action
        private void propertyGridControl1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            
        }

        #endregion
    }
}
