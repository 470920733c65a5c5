namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// A command placed on the quick access toolbar: the tracked menu entity, the toolbar link and
    /// whether the link starts a new group, so the toolbar can be rebuilt as it was.
    /// </summary>
    class SHRibonQuickMenuEntity
    {
        public SHRibbonMenuEntity SHRibbonMenu { get; set; }
        public DevExpress.XtraBars.BarItemLink link { get; set; }
        public bool BeginGroup { get; set; }

        public SHRibonQuickMenuEntity(SHRibbonMenuEntity menu, DevExpress.XtraBars.BarItemLink link, bool beginGroup)
        {
            SHRibbonMenu = menu;
            this.link = link;
            BeginGroup = beginGroup;
        }
    }
}
