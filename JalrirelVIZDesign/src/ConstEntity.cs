namespace Jalrirel.VIZDesign
{
    /// <summary>
    /// Entity names (the Name of the ribbon item or group in MainForm's InitializeComponent) that
    /// SHProductManager switches off for every product: the open-folder and open-file commands and
    /// the groups that hold them.
    /// </summary>
    static class ConstEntity
    {
        public const string ENTITY_OPENFOLDER = "btnExploe";
        public const string ENTITY_OPENFILE = "btnOpenFile";
        public const string ENTITY_OPENFOLDER_GROUP = "rpgFreeProject";
        public const string ENTITY_OPENFILE_GROUP = "rpgImport";
    }
}
