/*
 * Applies the current language's text to the main form's ribbon. SetPageGroup sets the caption of
 * every ribbon page group from a text key. SetPageHomeLanguage labels the Home page's buttons,
 * check item and edit fields, and the descriptions of two screen-size entries. All text comes from
 * the project's own ResourceManager: the alias below takes precedence over System.Resources. Plain
 * strings are read with GetResource, while bar items are handed to SetMenuResource. Neither method
 * reads anything the other writes, so they can run in either order, and each run overwrites the
 * text set by an earlier one.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZDesign.Util;
using System.Resources;
using ResourceManager = Jalrirel.VIZDesign.Util.ResourceManager;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign
{
    public partial class MainForm : RibbonForm, IViewState, IMessageFilter, SHResouce
    {
        #region 다국어화
        /// <summary>
        /// NoInlining makes the JIT keep this method as its own call instead of merging its body
        /// into callers. The method is public and makes one GetResource call per group, assigning
        /// the result to Text, so any group not listed here keeps whatever caption the designer
        /// gave it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetPageGroup()
        {
            // The key constant, not the control name, decides what each group shows, so renaming a
            // control changes nothing on screen, but pointing it at another key does.
            rpgImport.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupImport);
            rpgSelection.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupSelection);
            rpgShow.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupShow);
            rpgSearch.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupSearch);
            rpgOutputImageSave.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupOutputImageSave);
            rpgScreen.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupScreen);
            // rpgHome3DTrans and rpg3DTrans further down read the same PageGroup3DTrans key, so
            // the two groups always show identical captions, and changing that key's text changes
            // both.
            rpgHome3DTrans.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroup3DTrans);
            rpgHelp.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupHelp);
            rpgLicense.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupLicense);
            // The rpgView* groups each take the PageGroupView* key of the same suffix, one key per
            // group.
            rpgViewDefault.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupViewDefault);
            rpgViewNavigation.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupViewNavigation);
            rpgViewZoomScale.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupViewZoomScale);
            rpgViewDirection.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupViewDirection);
            rpgViewAxisRotate.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupViewAxisRotate);
            rpgViewStyle.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupViewStyle);
            rpgViewUser.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupViewUser);
            rpgViewOption.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupViewOption);
            rpgControlPerformance.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupControlPerformance);
            // rgpSelectfilter is spelled with rgp rather than rpg and with a lower-case f, and its
            // key PageGroupSelectFilter is spelled differently, so a search for one spelling will
            // not find the other.
            rgpSelectfilter.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupSelectFilter);
            rpgOsnap.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupOsnap);
            rpgControlSurface.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupControlSurface);
            rpgControlColor.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupControlColor);
            rpgControlRotate.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupControlRotate);
            rpgControlRefAxis.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupControlRefAxis);
            rpgGroup.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupGroup);
            rpgCrossPoint.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupCrossPoint);
            rpgNote.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupNote);
            rpgNoteRemove.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupNoteRemove);
            rpgNoteView.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupNoteView);
            rpgNoteDraw.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupNoteDraw);
            // The field is spelled rpgSufaceSymbol while its key is PageGroupSurfaceSymbol, so a
            // text search for either name misses the other.
            rpgSufaceSymbol.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupSurfaceSymbol);
            rpgSingleMeasure.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupSingleMeasure);
            rpgDistanceMeasure.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupDistanceMeasure);
            rpgAngleMeasure.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupAngleMeasure);
            rpgMeasure.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupMeasure);
            rpgMeasureRemove.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupMeasureRemove);
            rpgMeasureView.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupMeasureView);
            rpgPropertyMeasure.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupPropertyMeasure);
            rpgHoleMeasure.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupHoleMeasure);
            rpgControlUtil.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupControlUtil);
            rpgNewSection.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupNewSection);
            rpgArraySection.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupArraySection);
            rpgArrayUserSection.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupArrayUserSection);
            rpgArrangeLocation.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupArrangeLocation);
            rpgSectionClipping.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupSectionClipping);
            rpgSectionOption.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupSectionOption);
            // tpgDeleteSection carries a tpg prefix, yet it gets its caption exactly like the rpg
            // groups around it.
            tpgDeleteSection.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupDeleteSection);
            rpgSectionView.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupSectionView);
            rpgSectionTools.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupSectionTools);
            rpgAnalysis.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupAnalysis);
            // rgpCrash reads the PageGroupClash key, so its caption follows the clash text
            // whatever the field is called, and it pairs with rpgClashExport on the next line.
            rgpCrash.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupClash);
            rpgClashExport.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupClashExport);
            rpg3DTrans.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroup3DTrans);
            rpgTools.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupTools);
            rpgDisassembly.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupDisassembly);
            rpg3DCompare.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroup3DCompare);
            rpg2DAutomation.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroup2DAutomation);
            rpgNavigationView.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupNavigationView);
            rpgNavigation.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupNavigation);
            rpgNavigationModel.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupNavigationModel);
            rpg2DBase.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroup2DBase);
            rgp2DControl.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroup2DControl);
            rgp2DMeasure.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroup2DMeasure);
            rgp2DTextSearch.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroup2DTextSearch);
            rpg2DCompare.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroup2DCompare);
            rpg2DExport.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroup2DExport);

            // The rpgFree* groups have no keys of their own and reuse those of full groups above.
            // rpgFreeProject and rpgFreeProject2D both show the PageGroupImport text that
            // rpgImport shows, and rpgFreeView, rpgFreeViewDirection, rpgFreeBase2D and
            // rpgFreeControl2D match rpgNavigationView, rpgViewDirection, rpg2DBase and
            // rgp2DControl.
            rpgFreeProject.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupImport);
            rpgFreeView.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupNavigationView);
            rpgFreeViewDirection.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupViewDirection);
            rpgFreeProject2D.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupImport);
            rpgFreeBase2D.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroup2DBase);
            rpgFreeControl2D.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroup2DControl);
            // The animation groups below get their own PageGroupAnimation* keys, except
            // rpgAnimationControl.
            rpgAnimationList.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupAnimationList);
            rpgAnimation.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupAnimation);
            rpgAnimationPlay.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupAnimationPlay);
            rpgAnimationEffect.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupAnimationEffect);
            rpgAnimationEtc.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupAnimationEtc);
            // rpgAnimationControl takes PageGroupControlRotate, the key rpgControlRotate uses, so
            // its caption is always the same as that group's and changes with it.
            rpgAnimationControl.Text = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.PageGroupControlRotate);
        }

        /// <summary>
        /// Labels the Home page's items. It is private, so only MainForm code can call it. Instead
        /// of assigning Text itself, it hands each control and its key to SetMenuResource, so which
        /// properties get set is decided by that helper. Buttons, a check item, barSelectionBox and
        /// two edit items all pass through the same call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetPageHomeLanguage()
        {
            // File commands come first: opening or importing a model and opening or saving a
            // review file.
            ResourceManager.SetMenuResource(btnOpenFile, GlobalCodeDictionaryLanguageImsi.MenuOpenFile);
            ResourceManager.SetMenuResource(btnImportFile, GlobalCodeDictionaryLanguageImsi.MenuImportFile);
            ResourceManager.SetMenuResource(btnReviewOpenFile, GlobalCodeDictionaryLanguageImsi.MenuReviewOpenFile);
            ResourceManager.SetMenuResource(btnReviewSaveAs, GlobalCodeDictionaryLanguageImsi.MenuReviewSaveAs);
            // These buttons correspond to the side panels, each with its own MenuPanel* key;
            // btnExplore sits among them with the MenuExplore key.
            ResourceManager.SetMenuResource(btnPanelLayer, GlobalCodeDictionaryLanguageImsi.MenuPanelLayer);
            ResourceManager.SetMenuResource(btnPanelMarkup, GlobalCodeDictionaryLanguageImsi.MenuPanelMarkup);
            ResourceManager.SetMenuResource(btnPanelView, GlobalCodeDictionaryLanguageImsi.MenuPanelView);
            ResourceManager.SetMenuResource(btnPanelSection, GlobalCodeDictionaryLanguageImsi.MenuPanelSection);
            ResourceManager.SetMenuResource(btnPanelModelTree, GlobalCodeDictionaryLanguageImsi.MenuPanelModelTree);
            ResourceManager.SetMenuResource(btnExplore, GlobalCodeDictionaryLanguageImsi.MenuExplore);
            ResourceManager.SetMenuResource(btnPanelProperty, GlobalCodeDictionaryLanguageImsi.MenuPanelProperty);
            // checkfilterSurface is a check item rather than a button, yet it goes through the
            // same helper, so SetMenuResource's parameter type accepts it as well as the buttons.
            ResourceManager.SetMenuResource(checkfilterSurface, GlobalCodeDictionaryLanguageImsi.MenuFilterSurface);
            ResourceManager.SetMenuResource(barSelectionBox, GlobalCodeDictionaryLanguageImsi.MenuSelectionBox);
            // The selection and visibility commands follow, each paired with the MenuObject* key
            // of the same suffix.
            ResourceManager.SetMenuResource(btnObjectSelectAll, GlobalCodeDictionaryLanguageImsi.MenuObjectSelectAll);
            ResourceManager.SetMenuResource(btnObjectCancelSelection, GlobalCodeDictionaryLanguageImsi.MenuObjectCancelSelection);
            ResourceManager.SetMenuResource(btnObjectReverseSelection, GlobalCodeDictionaryLanguageImsi.MenuObjectReverseSelection);
            ResourceManager.SetMenuResource(btnObjectHideSelection, GlobalCodeDictionaryLanguageImsi.MenuObjectHideSelection);
            ResourceManager.SetMenuResource(btnObjectHideNoneSelection, GlobalCodeDictionaryLanguageImsi.MenuObjectHideNoneSelection);
            ResourceManager.SetMenuResource(btnObjectShowAll, GlobalCodeDictionaryLanguageImsi.MenuObjectShowAll);
            ResourceManager.SetMenuResource(btnObjectHideAll, GlobalCodeDictionaryLanguageImsi.MenuObjectHideAll);
            ResourceManager.SetMenuResource(btnFastSearch, GlobalCodeDictionaryLanguageImsi.MenuFastSearch);

            // Image output commands and their export settings come next.
            ResourceManager.SetMenuResource(btnCopyImageToClipboard, GlobalCodeDictionaryLanguageImsi.MenuCopyImageToClipboard);
            ResourceManager.SetMenuResource(btnSaveImage, GlobalCodeDictionaryLanguageImsi.MenuSaveImage);
            ResourceManager.SetMenuResource(btnExportNoBackgroundColor, GlobalCodeDictionaryLanguageImsi.MenuExportNoBackgroundColor);
            // txtExportWidth and txtExportHeight are edit items holding the export size, but they
            // are labelled through SetMenuResource like the buttons.
            ResourceManager.SetMenuResource(txtExportWidth, GlobalCodeDictionaryLanguageImsi.MenuExportWidth);
            ResourceManager.SetMenuResource(txtExportHeight, GlobalCodeDictionaryLanguageImsi.MenuExportHeight);
            ResourceManager.SetMenuResource(btnScreenAxis, GlobalCodeDictionaryLanguageImsi.MenuScreenAxis);
            // ScreenSizeList entries are not bar items, so their Description is assigned straight
            // from GetResource. Indexes 0 and 1 are fixed, so the list must already hold at least
            // two entries when this runs, and any entry after the second keeps its current
            // description.
            ScreenSizeList[0].Description = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.ScreenSizeFirstDescription);
            ScreenSizeList[1].Description = ResourceManager.GetResource(GlobalCodeDictionaryLanguageImsi.ScreenSizeSecondDescription);
            // The remaining Home buttons cover capture, printing, view control, customization,
            // language, help, license and about.
            ResourceManager.SetMenuResource(btnSelectionWithImageCapture, GlobalCodeDictionaryLanguageImsi.MenuSelectionWithImageCapture);
            ResourceManager.SetMenuResource(btnSelectionPrint, GlobalCodeDictionaryLanguageImsi.MenuSelectionPrint);
            ResourceManager.SetMenuResource(btnScreenViewControl, GlobalCodeDictionaryLanguageImsi.MenuScreenViewControl);
            ResourceManager.SetMenuResource(btnUserCustom, GlobalCodeDictionaryLanguageImsi.MenuUserCustom);
            // btnLanguage is relabelled here too, so after a language switch its own caption
            // appears in the newly chosen language like every other item.
            ResourceManager.SetMenuResource(btnLanguage, GlobalCodeDictionaryLanguageImsi.MenuLanguage);
            ResourceManager.SetMenuResource(btnHelp, GlobalCodeDictionaryLanguageImsi.MenuHelp);
            ResourceManager.SetMenuResource(btnLicense, GlobalCodeDictionaryLanguageImsi.MenuLicense);
            ResourceManager.SetMenuResource(btnAbout, GlobalCodeDictionaryLanguageImsi.MenuAbout);
        }
        #endregion
    }
}
