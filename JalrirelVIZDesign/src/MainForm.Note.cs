/*
 * Ribbon handlers on the main form that create, delete, show and hide review notes in the current
 * 3D view. They also open the note option, tolerancing and roughness dialogs. Each handler does
 * nothing unless the current view is 3D, turns off ControlHandle when needed, runs its action,
 * logs the click, and passes any exception to ShowException. Surface, 2D and 3D note creation
 * share state across clicks through CanSymbal, SymballText, SymballlAutoIncrease, MarkupNoteType
 * and IsMarkupSurfaceModelSelection, so with auto-start checked a later click can reuse the
 * earlier choice. The three properties at the end copy the caption, glyphs, description and hint
 * of a chosen sub-button onto a shared drop-down button and store the choice.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.ServiceModel;
using System.Web;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.License;
using Jalrirel.VIZDesign.Controls;
using Jalrirel.VIZDesign.Data;
using Jalrirel.VIZDesign.Dialogs;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Util;
using VIZMConnector;
using Cursor = System.Windows.Forms.Cursor;
using TreeNodeAttachEventArgs = DevExpress.XtraTreeList.TreeNodeAttachEventArgs;

namespace Jalrirel.VIZDesign {
   public partial class MainForm:RibbonForm, IViewState, IMessageFilter, SHResouce {
      /// <summary>
      /// Has three paths. In note edit mode it updates the note identified by surfaceNoteID. If
      /// IsMarkupSurfaceModelSelection was set by an earlier Retry with auto-start on, it goes
      /// straight to picking a surface node without a dialog. Otherwise it shows the attribute
      /// dialog and acts on its result: Retry starts a pick, OK adds the note from the typed
      /// description, and anything else disarms.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      void MarkupSurface() {
         // Read once before branching, so every add call below uses the same symbol font size.
         FontSize currentSize = App.GetCurrent3DVIZDesignView().noteOption.GetSymbolFontSize();
         if(App.GetCurrent3DVIZDesignView().ReviewCtrl.NoteCtrl.EditMode) {
            App.GetCurrent3DVIZDesignView().ReviewCtrl.NoteCtrl.UpdateReview(
               App.GetCurrent3DVIZDesignView().ReviewCtrl.NoteCtrl.surfaceNoteID);
         } else {
            // Quick-pick path. The dialog is skipped and the symbol settings kept from the last
            // dialog are reused.
            if(IsMarkupSurfaceModelSelection) {

               App.GetCurrent3DVIZDesignView().ReviewCtrl.NoteCtrl.EditMode = false;
               ShowStatusBarMessage(ResourceManager.GetResource("3DFV_Ready"), ResourceManager.GetResource("3DFV_PickSurfaceNode"));

               App.vizzard.DeselectAll();
               // The text is incremented before the add, so the new note gets the successor value
               // and not the text the previous note used.
               if(CanSymbal && SymballlAutoIncrease) {
                  SymballText = CharacterincreaseHelper.GetIncreaseStr(SymballText);
               }

               // On this path the position type and font size are passed as 0 when no symbol is
               // used. The symbol size is passed unchanged.
               IVIZZARD.AddSurfaceNoteWithPickNodeName(App.vizzard, CanSymbal,
               CanSymbal ? App.GetCurrent3DVIZDesignView().noteOption.MarkupSymbalPositionType : 0, SymballText, CanSymbal ? currentSize : 0,
               App.GetCurrent3DVIZDesignView().noteOption.MarkupSymbalSymbalSize,
               App.GetCurrent3DVIZDesignView().noteOption.MarkupSymbalFontColor,
               App.GetCurrent3DVIZDesignView().noteOption.MarkupSymbalBackgroundColor, true,
               App.GetCurrent3DVIZDesignView().noteOption.MarkupConnectMiddleLine
               );

            } else {
               // The dialog starts from the shared symbol settings. Its values are copied back
               // right after it closes, whatever the result, so symbol edits survive even a
               // cancelled dialog.
               FrmAttributeMulti dialog = new FrmAttributeMulti(Review_Kind.RK_SURFACE_NOTE, ResourceManager.GetResource("3DFV_NOTE_Comment"), App.vizzard);
               dialog.NoteSymbol = CanSymbal;
               dialog.NoteSymboText = SymballText;
               dialog.SymballlAutoIncrease = SymballlAutoIncrease;
               var diaresult = dialog.ShowDialog();
               CanSymbal = dialog.NoteSymbol;
               SymballText = dialog.NoteSymboText;
               SymballlAutoIncrease = dialog.SymballlAutoIncrease;

               // Retry asks for an interactive pick of a surface node. With auto-start checked,
               // setting IsMarkupSurfaceModelSelection makes the next MarkupSurface call take the
               // quick-pick path.
               if(diaresult == DialogResult.Retry) {
                  if(btnMarkupAutoStarting.Checked) {
                     MarkupNoteType = Review_Kind.RK_SURFACE_NOTE;
                     IsMarkupSurfaceModelSelection = true;
                  } else {
                     IsMarkupSurfaceModelSelection = false;
                     MarkupNoteType = Review_Kind.RK_NONE;
                  }
                  App.GetCurrent3DVIZDesignView().ReviewCtrl.NoteCtrl.EditMode = false;
                  ShowStatusBarMessage(ResourceManager.GetResource("3DFV_Ready"), ResourceManager.GetResource("3DFV_PickSurfaceNode"));

                  IVIZZARD.DeselectAll(App.vizzard);

                  // Unlike the quick-pick call, this one always passes the font size and zeroes
                  // the position type and symbol size when no symbol is chosen.
                  IVIZZARD.AddSurfaceNoteWithPickNodeName(App.vizzard, dialog.NoteSymbol,
                     dialog.NoteSymbol ? App.GetCurrent3DVIZDesignView().noteOption.MarkupSymbalPositionType : 0, dialog.NoteSymboText, currentSize, dialog.NoteSymbol ? App.GetCurrent3DVIZDesignView().noteOption.MarkupSymbalSymbalSize : 0,
                     App.GetCurrent3DVIZDesignView().noteOption.MarkupSymbalFontColor,
                     App.GetCurrent3DVIZDesignView().noteOption.MarkupSymbalBackgroundColor, true,
                     App.GetCurrent3DVIZDesignView().noteOption.MarkupConnectMiddleLine
                     );

                  // The text is incremented after the add only when auto-start is off. With
                  // auto-start on, the quick-pick path increments before each later add. So if
                  // this note used text T, the next pick gets T's successor, and incrementing here
                  // as well would skip that value.
                  if(CanSymbal && SymballlAutoIncrease && !btnMarkupAutoStarting.Checked) {
                     SymballText = CharacterincreaseHelper.GetIncreaseStr(SymballText);
                  }
               } else if(diaresult == DialogResult.OK) {

                  // OK adds a surface note carrying the typed description directly, without a node
                  // pick. The symbol settings are then stored again and the review list is told a
                  // new note exists.
                  IVIZZARD.AddSurfaceNoteEx(App.vizzard, dialog.Description, dialog.NoteSymbol, dialog.NoteSymbol ? App.GetCurrent3DVIZDesignView().noteOption.MarkupSymbalPositionType : 0, dialog.NoteSymboText, currentSize, dialog.NoteSymbol ? App.GetCurrent3DVIZDesignView().noteOption.MarkupSymbalSymbalSize : 0,
                     App.GetCurrent3DVIZDesignView().noteOption.MarkupSymbalFontColor,
                     App.GetCurrent3DVIZDesignView().noteOption.MarkupSymbalBackgroundColor,
                     true, App.GetCurrent3DVIZDesignView().noteOption.MarkupConnectMiddleLine);
                  CanSymbal = dialog.NoteSymbol;
                  SymballText = dialog.NoteSymboText;
                  SymballlAutoIncrease = dialog.SymballlAutoIncrease;
                  App.GetCurrent3DVIZDesignView().ReviewCtrl.NoteCtrl.SetNewReviwCheck();

                  // Both branches clear IsMarkupSurfaceModelSelection, so after an OK the next
                  // surface note shows the dialog again. Auto-start keeps only the note type
                  // armed.
                  if(btnMarkupAutoStarting.Checked) {
                     MarkupNoteType = Review_Kind.RK_SURFACE_NOTE;
                     IsMarkupSurfaceModelSelection = false;
                  } else {
                     MarkupNoteType = Review_Kind.RK_NONE;
                     IsMarkupSurfaceModelSelection = false;
                  }
                  // Incremented after the add, so the next dialog opens with the successor text.
                  if(CanSymbal && SymballlAutoIncrease) {
                     SymballText = CharacterincreaseHelper.GetIncreaseStr(SymballText);
                  }
               } else {
                  // Cancel or any other result disarms both the note type and the quick-pick flag.
                  MarkupNoteType = Review_Kind.RK_NONE;
                  IsMarkupSurfaceModelSelection = false;
               }
            }
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void btnControlMarkupSurface_ItemClick(object sender, ItemClickEventArgs e) {
         try {
            if(!App.IsCurrent3DView()) {
               return;
            }

            // Ends handle mode before note work starts.
            if(btnControlHandle.Checked) {
               ControlHandle = false;
            }

            MarkupSurface();

            LogHelper.InsertFunctionLog(e);
         } catch(System.Exception exception) {
            ShowException(exception);
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void btnControl2DNote_ItemClick(object sender, ItemClickEventArgs e) {
         try {
            if(!App.IsCurrent3DView()) {
               return;
            }

            if(btnControlHandle.Checked) {
               ControlHandle = false;
            }

            FrmAttributeMulti dialog = new FrmAttributeMulti(Review_Kind.RK_2D_NOTE, ResourceManager.GetResource("3DFV_2DNOTE_Comment"), App.vizzard);
            // Cleared before the dialog so a pending surface pick cannot take the quick-pick path
            // on a later surface click.
            IsMarkupSurfaceModelSelection = false;
            if(dialog.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(dialog.Description)) {
               IVIZZARD.Add2DNote(App.vizzard, dialog.Description);
               App.GetCurrent3DVIZDesignView().ReviewCtrl.NoteCtrl.SetNewReviwCheck();
               // With auto-start checked, RK_2D_NOTE stays armed as the current note type.
               // Otherwise the type is reset.
               if(btnMarkupAutoStarting.Checked) {
                  MarkupNoteType = Review_Kind.RK_2D_NOTE;
               } else {
                  MarkupNoteType = Review_Kind.RK_NONE;
               }
            } else {
               MarkupNoteType = Review_Kind.RK_NONE;
            }

            LogHelper.InsertFunctionLog(e);
         } catch(System.Exception exception) {
            ShowException(exception);
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void btnControl2DNote_ItemDoubleClick(object sender, ItemClickEventArgs e) {
      }

      /// <summary>
      /// Same flow as the 2D note handler, but for a 3D note: an empty description or a non-OK
      /// result adds nothing and resets the note type.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      void btnControl3DNote_ItemClick(object sender, ItemClickEventArgs e) {
         try {
            if(!App.IsCurrent3DView()) {
               return;
            }

            if(btnControlHandle.Checked) {
               ControlHandle = false;
            }

            FrmAttributeMulti dialog = new FrmAttributeMulti(Review_Kind.RK_3D_NOTE, ResourceManager.GetResource("3DFV_3DNOTE_Comment"), App.vizzard);
            IsMarkupSurfaceModelSelection = false;
            if(dialog.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(dialog.Description)) {
               IVIZZARD.Add3DNote(App.vizzard, dialog.Description);
               App.GetCurrent3DVIZDesignView().ReviewCtrl.NoteCtrl.SetNewReviwCheck();

               if(btnMarkupAutoStarting.Checked) {
                  MarkupNoteType = Review_Kind.RK_3D_NOTE;
               } else {
                  MarkupNoteType = Review_Kind.RK_NONE;
               }
            } else {
               MarkupNoteType = Review_Kind.RK_NONE;
            }

            LogHelper.InsertFunctionLog(e);
         } catch(System.Exception exception) {
            ShowException(exception);
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void btnNoteSeletedRemove_ItemClick(object sender, ItemClickEventArgs e) {
         try {
            if(!App.IsCurrent3DView()) {
               return;
            }

            App.vizzard.DeleteSeletedMarkup();
            App.GetCurrent3DVIZDesignView().ReviewCtrl.Redraw();

            LogHelper.InsertFunctionLog(e);
         } catch(System.Exception exception) {
            ShowException(exception);
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void btnControlMarkupDeleteAllMarkup_ItemClick(object sender, ItemClickEventArgs e) {
         try {
            if(!App.IsCurrent3DView()) {
               return;
            }

            App.vizzard.DeleteAllMarkup();
            App.GetCurrent3DVIZDesignView().ReviewCtrl.Redraw();

            LogHelper.InsertFunctionLog(e);
         } catch(System.Exception exception) {
            ShowException(exception);
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void btnMarkupAutoStarting_CheckedChanged(object sender, ItemClickEventArgs e) {
         try {
            if(!App.IsCurrent3DView()) {
               return;
            }

            IsMarkupSurfaceModelSelection = false;
            MarkupNoteType = Review_Kind.RK_NONE;
         } catch(System.Exception exception) {
            ShowException(exception);
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void btnNoteOption_ItemClick(object sender, ItemClickEventArgs e) {
         try {
            if(!App.IsCurrent3DView()) {
               return;
            }
            App.GetCurrent3DVIZDesignView().noteOption.GetNoteOption(-1);
            App.GetCurrent3DVIZDesignView().noteOption.FrmShowDialog();

            LogHelper.InsertFunctionLog(e);
         } catch(System.Exception exception) {
            ShowException(exception);
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void btnNoteAllShow_ItemClick(object sender, ItemClickEventArgs e) {
         try {
            if(!App.IsCurrent3DView()) {
               return;
            }

            App.GetCurrent3DVIZDesignView().ReviewCtrl.NoteCtrl.NoteShowHide(true);

            LogHelper.InsertFunctionLog(e);
         } catch(System.Exception exception) {
            ShowException(exception);
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void btnNoteAllHide_ItemClick(object sender, ItemClickEventArgs e) {
         try {
            if(!App.IsCurrent3DView()) {
               return;
            }
            App.GetCurrent3DVIZDesignView().ReviewCtrl.NoteCtrl.NoteShowHide(false);

            LogHelper.InsertFunctionLog(e);
         } catch(System.Exception exception) {
            ShowException(exception);
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void btnGDTNote_ItemClick(object sender, ItemClickEventArgs e) {
         try {
            if(!App.IsCurrent3DView()) {
               return;
            }

            if(btnControlHandle.Checked) {
               ControlHandle = false;
            }

            FrmTolerancing dialog = new FrmTolerancing();
            dialog.ShowDialog();

            LogHelper.InsertFunctionLog(e);
         } catch(System.Exception exception) {
            ShowException(exception);
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      void btnRoughness_ItemClick(object sender, ItemClickEventArgs e) {
         try {
            if(!App.IsCurrent3DView()) {
               return;
            }

            if(btnControlHandle.Checked) {
               ControlHandle = false;
            }

            FrmRoughness frmRoughness = new FrmRoughness();
            frmRoughness.ShowDialog();

            LogHelper.InsertFunctionLog(e);
         } catch(System.Exception exception) {
            ShowException(exception);
         }
      }

      /// <summary>
      /// Makes btnAxisDistance look like the sub-button for the chosen axis. For example, setting
      /// YAxisDistance copies the caption, both glyphs, the description and the hint from
      /// btnAddGeoDistanceYAxisMeasure. A value matching none of the three cases leaves the button
      /// unchanged.
      /// </summary>
      public AxisDistance AxisDistanceButtonType {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get {
            return _AxisDistanceButtonType;
         }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set {
            switch(value) {
            case AxisDistance.XAxisDistance:
               btnAxisDistance.Caption = btnAddGeoDistanceXAxisMeasure.Caption;
               btnAxisDistance.LargeGlyph = btnAddGeoDistanceXAxisMeasure.LargeGlyph;
               btnAxisDistance.Glyph = btnAddGeoDistanceXAxisMeasure.Glyph;
               btnAxisDistance.Description = btnAddGeoDistanceXAxisMeasure.Description;
               btnAxisDistance.Hint = btnAddGeoDistanceXAxisMeasure.Hint;
               break;
            case AxisDistance.YAxisDistance:
               btnAxisDistance.Caption = btnAddGeoDistanceYAxisMeasure.Caption;
               btnAxisDistance.LargeGlyph = btnAddGeoDistanceYAxisMeasure.LargeGlyph;
               btnAxisDistance.Glyph = btnAddGeoDistanceYAxisMeasure.Glyph;
               btnAxisDistance.Description = btnAddGeoDistanceYAxisMeasure.Description;
               btnAxisDistance.Hint = btnAddGeoDistanceYAxisMeasure.Hint;
               break;
            case AxisDistance.ZAxisDistance:
               btnAxisDistance.Caption = btnAddGeoDistanceZAxisMeasure.Caption;
               btnAxisDistance.LargeGlyph = btnAddGeoDistanceZAxisMeasure.LargeGlyph;
               btnAxisDistance.Glyph = btnAddGeoDistanceZAxisMeasure.Glyph;
               btnAxisDistance.Description = btnAddGeoDistanceZAxisMeasure.Description;
               btnAxisDistance.Hint = btnAddGeoDistanceZAxisMeasure.Hint;
               break;
            default:
               break;
            }
            // Stored after the switch for every value, including unmatched ones. The getter then
            // returns it even when the button's appearance was not changed.
            this._AxisDistanceButtonType = value;
         }
      }
      /// <summary>
      /// Same pattern for btnGradientAngle: the X, Y or Z gradient sub-button supplies the glyphs,
      /// caption, description and hint, and any other value only updates the stored field.
      /// </summary>
      public GradientAngle GradientAngleButtonType {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get {
            return _GradientAngleButtonType;
         }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set {
            switch(value) {
            case GradientAngle.GradientXAxisAngle:
               btnGradientAngle.LargeGlyph = btnGeoGradientXAxisAngleMeasure.LargeGlyph;
               btnGradientAngle.Glyph = btnGeoGradientXAxisAngleMeasure.Glyph;
               btnGradientAngle.Caption = btnGeoGradientXAxisAngleMeasure.Caption;
               btnGradientAngle.Description = btnGeoGradientXAxisAngleMeasure.Description;
               btnGradientAngle.Hint = btnGeoGradientXAxisAngleMeasure.Hint;
               break;
            case GradientAngle.GradientYAxisAngle:
               btnGradientAngle.LargeGlyph = btnGeoGradientYAxisAngleMeasure.LargeGlyph;
               btnGradientAngle.Glyph = btnGeoGradientYAxisAngleMeasure.Glyph;
               btnGradientAngle.Caption = btnGeoGradientYAxisAngleMeasure.Caption;
               btnGradientAngle.Description = btnGeoGradientYAxisAngleMeasure.Description;
               btnGradientAngle.Hint = btnGeoGradientYAxisAngleMeasure.Hint;
               break;
            case GradientAngle.GradientZAxisAngle:
               btnGradientAngle.LargeGlyph = btnGeoGradientZAxisAngleMeasure.LargeGlyph;
               btnGradientAngle.Glyph = btnGeoGradientZAxisAngleMeasure.Glyph;
               btnGradientAngle.Caption = btnGeoGradientZAxisAngleMeasure.Caption;
               btnGradientAngle.Description = btnGeoGradientZAxisAngleMeasure.Description;
               btnGradientAngle.Hint = btnGeoGradientZAxisAngleMeasure.Hint;
               break;
            default:
               break;
            }
            this._GradientAngleButtonType = value;
         }
      }
      /// <summary>
      /// Same pattern for btnAngelLineMeasure. _2EdgeXYAngle copies from
      /// btnAddGeo2EdgeAngleXYMeasure, _2EdgeYZAngle from btnAddGeo2EdgeAngleYZMeasure, and
      /// _2EdgeZXAngle from btnAddGeo2EdgeAngleXZMeasure.
      /// </summary>
      public AngleLineMeasure AngleLineMeasureButtonType {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get {
            return _AngleLineMeasureButtonType;
         }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set {
            switch(value) {
            case AngleLineMeasure._2EdgeXYAngle:
               btnAngelLineMeasure.Caption = btnAddGeo2EdgeAngleXYMeasure.Caption;
               btnAngelLineMeasure.LargeGlyph = btnAddGeo2EdgeAngleXYMeasure.LargeGlyph;
               btnAngelLineMeasure.Glyph = btnAddGeo2EdgeAngleXYMeasure.Glyph;
               btnAngelLineMeasure.Description = btnAddGeo2EdgeAngleXYMeasure.Description;
               btnAngelLineMeasure.Hint = btnAddGeo2EdgeAngleXYMeasure.Hint;
               break;
            case AngleLineMeasure._2EdgeYZAngle:
               btnAngelLineMeasure.Caption = btnAddGeo2EdgeAngleYZMeasure.Caption;
               btnAngelLineMeasure.LargeGlyph = btnAddGeo2EdgeAngleYZMeasure.LargeGlyph;
               btnAngelLineMeasure.Glyph = btnAddGeo2EdgeAngleYZMeasure.Glyph;
               btnAngelLineMeasure.Description = btnAddGeo2EdgeAngleYZMeasure.Description;
               btnAngelLineMeasure.Hint = btnAddGeo2EdgeAngleYZMeasure.Hint;
               break;
            case AngleLineMeasure._2EdgeZXAngle:
               btnAngelLineMeasure.Caption = btnAddGeo2EdgeAngleXZMeasure.Caption;
               btnAngelLineMeasure.LargeGlyph = btnAddGeo2EdgeAngleXZMeasure.LargeGlyph;
               btnAngelLineMeasure.Glyph = btnAddGeo2EdgeAngleXZMeasure.Glyph;
               btnAngelLineMeasure.Description = btnAddGeo2EdgeAngleXZMeasure.Description;
               btnAngelLineMeasure.Hint = btnAddGeo2EdgeAngleXZMeasure.Hint;
               break;
            default:
               break;
            }
            // The field is always updated, so the getter reflects the last value assigned, even
            // one without a matching case.
            this._AngleLineMeasureButtonType = value;
         }
      }


   }
}
