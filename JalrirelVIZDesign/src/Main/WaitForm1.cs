/*
 * Wait form whose caption and description setters update both the base wait form and the embedded
 * progress panel, keeping the visible text in sync.
 */
namespace Jalrirel.VIZDesign.Main {
    
    public partial class WaitForm1 : DevExpress.XtraWaitForm.WaitForm {
        public WaitForm1() {
            this.InitializeComponent();
            // Lets the panel grow past its designer height when the text needs more room.
            this.progressPanel1.AutoHeight = true;
        }
        public override void SetCaption(string caption) {
            base.SetCaption(caption);
            progressPanel1.Caption = caption;
        }
        public override void SetDescription(string description) {
            base.SetDescription(description);
            progressPanel1.Description = description;
        }
        public override void ProcessCommand(System.Enum cmd, object arg) {
            base.ProcessCommand(cmd, arg);
        }
    }
}
