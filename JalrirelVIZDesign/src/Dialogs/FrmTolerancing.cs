/*
 * Edits one tolerancing annotation: a title, top and bottom description text, a view direction, a
 * font size and a list of rows, each row holding a geometric symbol, a description and up to three
 * reference texts. Rows live in five parallel lists that share the index m_iRepIndex; the up and
 * down buttons store the on-screen row through AddGeomData and then load or clear another. On OK,
 * SetSignNoteValue turns the view and font combos into a normal vector and a size and stores the
 * current row. The dialog then either updates an existing review, if SetFrmTolerancingModify ran
 * first, or adds a new one. The lists exist only after InitCombo, which the constructor runs, so
 * SetFrmTolerancingModify must come after construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using VIZMConnector;
using cJxwT5Abi5ieaPFhYb;
using btFy13pd5uf4WC4h18;

namespace Jalrirel.VIZDesign.Dialogs
{
	public class FrmTolerancing : XtraForm
	{
		private IContainer components;

		/// <summary>
		/// Review ID that is updated on OK. It stays -1 until SetFrmTolerancingModify supplies one.
		/// </summary>
		private int nSelectReviewID = -1;

		/// <summary>
		/// Set only by SetFrmTolerancingModify. btnOK_Click uses it to choose between updating
		/// nSelectReviewID and adding a new review.
		/// </summary>
		private bool bSelectRoughnessModify = false;

		public string m_szTopDescription;

		/// <summary>
		/// Row count handed to the add and update calls. AddGeomData resets it to
		/// m_szGeomSymbol.Count after every store.
		/// </summary>
		public int m_iRepNum;

		/// <summary>
		/// Entry i of this list and of the four lists after it together form row i. AddGeomData
		/// appends to all five or replaces in all five, so their lengths move together.
		/// </summary>
		public List<string> m_szGeomSymbol;

		public List<string> m_szGeomDescription;

		public List<string> m_szRepOne;

		public List<string> m_szRepTwo;

		public List<string> m_szRepThree;

		public string m_szBottomDescription;

		/// <summary>
		/// m_fX, m_fY and m_fZ form the view normal that SetSignNoteValue derives from cbViewList.
		/// Each component is 0 or -1.
		/// </summary>
		public float m_fX;

		public float m_fY;

		public float m_fZ;

		/// <summary>
		/// Text size sent on OK. The default 2.5 matches the first cbFontSize entry.
		/// </summary>
		public float m_fFontSize;

		/// <summary>
		/// Text field that btnAddSymbol_Click appends to, numbered 0 to 5 by
		/// txtDescription_KeyDown. While it is -1, no case matches and the button does nothing.
		/// </summary>
		private int m_iAddSymbolTextBoxID = -1;

		private Review_Kind alg;

		/// <summary>
		/// List index of the row shown in the symbol, description and reference fields.
		/// </summary>
		private int m_iRepIndex;

		private LayoutControl layoutControl1;

		private LayoutControlGroup layoutControlGroup1;

		private TextEdit txtTolerancingTopDes;

		private TextEdit txtTolerancingBottomDescription;

		private GroupBox gbRepTitle;

		private TextEdit txtTolerancingRep03;

		private TextEdit txtTolerancingRep02;

		private TextEdit txtTolerancingRep01;

		private GroupBox gbTolTitle;

		private TextEdit txtTolerancingTol;

		private SimpleButton btnDownRep;

		private SimpleButton btnUPRep;

		private LayoutControlItem txtPMITitle;

		private LayoutControlItem layoutControlItem1;

		private LayoutControlItem layoutControlItem4;

		private LayoutControlItem layoutControlItem5;

		private LayoutControlItem layoutControlItem2;

		private LayoutControlItem layoutControlItem3;

		private SimpleButton btnCancel;

		private SimpleButton btnOK;

		private LayoutControlItem layoutControlItem9;

		private LayoutControlItem layoutControlItem8;

		private EmptySpaceItem emptySpaceItem3;

		private DevExpress.XtraBars.Ribbon.GalleryDropDown galleryDropDown1;

		private DevExpress.XtraBars.BarManager barManager1;

		private DevExpress.XtraBars.BarDockControl barDockControlTop;

		private DevExpress.XtraBars.BarDockControl barDockControlBottom;

		private DevExpress.XtraBars.BarDockControl barDockControlLeft;

		private DevExpress.XtraBars.BarDockControl barDockControlRight;

		private ComboBoxEdit cmTolerancingTolEdit;

		private ComboBoxEdit cmTolerancingRepEdit;

		private LayoutControlItem layoutcontroll;

		private SimpleButton btnAddSymbol;

		private LayoutControlItem layoutControlItem6;

		private EmptySpaceItem emptySpaceItem5;

		private ComboBoxEdit cbViewList;

		private LayoutControlItem lciViewList;

		private ComboBoxEdit cbFontSize;

		private EmptySpaceItem emptySpaceItem1;

		private LayoutControlItem lciFontSize;

		private EmptySpaceItem emptySpaceItem2;

		private EmptySpaceItem emptySpaceItem6;

		private EmptySpaceItem emptySpaceItem7;

		private EmptySpaceItem emptySpaceItem8;

		private EmptySpaceItem emptySpaceItem9;

		private EmptySpaceItem emptySpaceItem4;

		private TextEdit txtTitle;

		private LayoutControlItem lciTitle;

		public Review_Kind DialogMode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return alg;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				alg = value;
			}
		}

		/// <summary>
		/// Casts the title's EditValue to string, so a non-string value throws
		/// InvalidCastException.
		/// </summary>
		public string Description
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return (string)txtTitle.EditValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				((BaseEdit)txtTitle).EditValue = value;
			}
		}

		/// <summary>
		/// Gives the title field its starting text. btnOK_Click later calls ToString on that value
		/// for the add or update call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetLanguage()
		{
			lciTitle.Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(134844);
			((BaseEdit)txtTitle).EditValue = kgbOBx7BanbFa22Hp9.ol99ukmDA(134852);
		}

		/// <summary>
		/// Order matters here: InitializeComponent creates the controls, SetLanguage fills the
		/// title, and InitCombo fills the combos and creates the row lists that every later method
		/// indexes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmTolerancing()
		{
			VGBw0HDkD6ecRxNgrT.xRKyvBgzuIyE3();
			InitializeComponent();
			SetLanguage();
			InitCombo();
		}

		/// <summary>
		/// Loads an existing style for editing and flips the dialog into update mode. The lists
		/// start empty from InitCombo, so AddRange makes them mirror the style's arrays.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetFrmTolerancingModify(int id, string title, SCRMCAD3D_REVIEW_TOLERANCING_STYLE style)
		{
			nSelectReviewID = id;
			bSelectRoughnessModify = true;
			((BaseEdit)txtTitle).EditValue = title;
			((BaseEdit)txtTolerancingTopDes).EditValue = style.szTopDescription;
			m_iRepNum = style.nRepNum;
			m_szGeomSymbol.AddRange(style.szGeomSymbol);
			m_szGeomDescription.AddRange(style.szGeomDescription);
			m_szRepOne.AddRange(style.szRepOne);
			m_szRepTwo.AddRange(style.szRepTwo);
			m_szRepThree.AddRange(style.szRepThree);
			((BaseEdit)txtTolerancingBottomDescription).EditValue = style.szBottomDescription;
			// Shows the last stored row. For example, nRepNum 3 gives index 2. This expects
			// nRepNum to be at least 1 and each array to hold at least nRepNum entries, because
			// row nRepNum-1 is read from all five lists below.
			m_iRepIndex = m_iRepNum - 1;
			// Selects the view and font entries that match the style. Values that match nothing
			// keep the index-0 selections made by InitCombo.
			GetSignNoteValue(style);
			((BaseEdit)cmTolerancingTolEdit).EditValue = m_szGeomSymbol[m_iRepIndex];
			((BaseEdit)txtTolerancingTol).EditValue = m_szGeomDescription[m_iRepIndex];
			((BaseEdit)txtTolerancingRep01).EditValue = m_szRepOne[m_iRepIndex];
			((BaseEdit)txtTolerancingRep02).EditValue = m_szRepTwo[m_iRepIndex];
			((BaseEdit)txtTolerancingRep03).EditValue = m_szRepThree[m_iRepIndex];
		}

		/// <summary>
		/// Fills the four combos, selects their first entries and resets all row state to an empty
		/// list with no rows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitCombo()
		{
			SetGeometricdimensioningAndTolerancing();
			SetSignNoteCircledLetters();
			SetViewPos();
			SetFontSize();
			cbViewList.SelectedIndex = 0;
			cbFontSize.SelectedIndex = 0;
			m_szGeomSymbol = new List<string>();
			m_szGeomDescription = new List<string>();
			m_szRepOne = new List<string>();
			m_szRepTwo = new List<string>();
			m_szRepThree = new List<string>();
			m_iRepNum = 0;
			m_fX = 0f;
			m_fY = 0f;
			m_fZ = 0f;
			// Kept in step with the first cbFontSize entry, which SetSignNoteValue also maps to
			// 2.5.
			m_fFontSize = 2.5f;
			((BaseEdit)cmTolerancingTolEdit).EditValue = cmTolerancingTolEdit.Properties.Items[0];
			((BaseEdit)cmTolerancingRepEdit).EditValue = cmTolerancingRepEdit.Properties.Items[0];
			// All reference fields start disabled. The first symbol entry is empty, and the symbol
			// handlers keep references off for an empty symbol.
			SetRepEnable(Rep01: false, Rep02: false, Rep03: false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetRepEnable(bool Rep01, bool Rep02, bool Rep03)
		{
			((Control)txtTolerancingRep01).Enabled = Rep01;
			((Control)txtTolerancingRep02).Enabled = Rep02;
			((Control)txtTolerancingRep03).Enabled = Rep03;
		}

		/// <summary>
		/// Eleven sizes whose order matters. Index 0 to 10 maps to 2.5, 3.5, 5, 7, 10, 14, 20, 30,
		/// 50, 80 and 100 in SetSignNoteValue, and GetSignNoteValue maps back with the same
		/// indices.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetFontSize()
		{
			cbFontSize.Properties.Items.AddRange(new object[11]
			{
				kgbOBx7BanbFa22Hp9.ol99ukmDA(134866),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(134880),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(134894),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(134908),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(134922),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(134938),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(134954),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(134970),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(134986),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135002),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135018)
			});
		}

		/// <summary>
		/// Six view entries whose order matters. Indices 0 to 5 map to normals (0,-1,0), (0,0,-1),
		/// (-1,0,0), (0,-1,-1), (-1,0,-1) and (-1,-1,0) in SetSignNoteValue and in
		/// GetSignNoteValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetViewPos()
		{
			cbViewList.Properties.Items.AddRange(new object[6]
			{
				kgbOBx7BanbFa22Hp9.ol99ukmDA(14622),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(14664),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(14670),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135036),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135044),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135052)
			});
		}

		/// <summary>
		/// The first entry is the empty string, meaning no symbol. Entries 1 to 4 are the symbols
		/// that the EditValueChanged handlers treat as taking no references.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetGeometricdimensioningAndTolerancing()
		{
			cmTolerancingTolEdit.Properties.Items.AddRange(new object[15]
			{
				"",
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135060),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135066),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135072),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135078),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135084),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135090),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135096),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135102),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135108),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135114),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135120),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135126),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135132),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135138)
			});
		}

		/// <summary>
		/// Ten symbols that btnAddSymbol_Click appends to the last clicked text field.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetSignNoteCircledLetters()
		{
			cmTolerancingRepEdit.Properties.Items.AddRange(new object[10]
			{
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135144),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135150),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135156),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135162),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135168),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135174),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135180),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135186),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(110300),
				kgbOBx7BanbFa22Hp9.ol99ukmDA(135192)
			});
		}

		/// <summary>
		/// Runs on symbol selection. The empty symbol and the first four listed symbols clear and
		/// disable all three references; any other symbol enables only the first reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cmPMITolEdit_EditValueChanged(object sender, EventArgs e)
		{
			bool Rep = true;
			bool Rep2 = false;
			bool Rep3 = false;
			// ToString on the combo's value. A symbol is always selected here because InitCombo
			// picks item 0.
			string szSymbol = ((object)((BaseEdit)cmTolerancingTolEdit).EditValue).ToString();
			if (szSymbol == "" || szSymbol == kgbOBx7BanbFa22Hp9.ol99ukmDA(135060) || szSymbol == kgbOBx7BanbFa22Hp9.ol99ukmDA(135066) || szSymbol == kgbOBx7BanbFa22Hp9.ol99ukmDA(135072) || szSymbol == kgbOBx7BanbFa22Hp9.ol99ukmDA(135078))
			{
				Rep = false;
				Rep2 = false;
				Rep3 = false;
				((BaseEdit)txtTolerancingRep01).EditValue = "";
				((BaseEdit)txtTolerancingRep02).EditValue = "";
				((BaseEdit)txtTolerancingRep03).EditValue = "";
			}
			SetRepEnable(Rep, Rep2, Rep3);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cmPMIRepEdit_EditValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Gathers everything btnOK_Click sends: both descriptions, the view normal, the font size
		/// and the on-screen row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetSignNoteValue()
		{
			// A null or empty description is stored as "", so the add and update calls never
			// receive null from these fields.
			if (string.IsNullOrEmpty((string)((BaseEdit)txtTolerancingBottomDescription).EditValue))
			{
				m_szBottomDescription = "";
			}
			else
			{
				m_szBottomDescription = ((object)((BaseEdit)txtTolerancingBottomDescription).EditValue).ToString();
			}
			if (string.IsNullOrEmpty((string)((BaseEdit)txtTolerancingTopDes).EditValue))
			{
				m_szTopDescription = "";
			}
			else
			{
				m_szTopDescription = ((object)((BaseEdit)txtTolerancingTopDes).EditValue).ToString();
			}
			// Matches the selected view text against the same entries SetViewPos added. If nothing
			// matches, m_fX, m_fY and m_fZ keep their earlier values, which InitCombo set to 0.
			string szViewPos = (string)((BaseEdit)cbViewList).EditValue;
			if (szViewPos == kgbOBx7BanbFa22Hp9.ol99ukmDA(14622))
			{
				m_fX = 0f;
				m_fY = -1f;
				m_fZ = 0f;
			}
			else if (szViewPos == kgbOBx7BanbFa22Hp9.ol99ukmDA(14664))
			{
				m_fX = 0f;
				m_fY = 0f;
				m_fZ = -1f;
			}
			else if (szViewPos == kgbOBx7BanbFa22Hp9.ol99ukmDA(14670))
			{
				m_fX = -1f;
				m_fY = 0f;
				m_fZ = 0f;
			}
			else if (szViewPos == kgbOBx7BanbFa22Hp9.ol99ukmDA(135036))
			{
				m_fX = 0f;
				m_fY = -1f;
				m_fZ = -1f;
			}
			else if (szViewPos == kgbOBx7BanbFa22Hp9.ol99ukmDA(135044))
			{
				m_fX = -1f;
				m_fY = 0f;
				m_fZ = -1f;
			}
			else if (szViewPos == kgbOBx7BanbFa22Hp9.ol99ukmDA(135052))
			{
				m_fX = -1f;
				m_fY = -1f;
				m_fZ = 0f;
			}
			// Same idea for sizes. For example, the seventh entry (index 6) sets 20. If nothing
			// matches, the previous m_fFontSize stays.
			string szFontSize = (string)((BaseEdit)cbFontSize).EditValue;
			if (szFontSize == kgbOBx7BanbFa22Hp9.ol99ukmDA(134866))
			{
				m_fFontSize = 2.5f;
			}
			else if (szFontSize == kgbOBx7BanbFa22Hp9.ol99ukmDA(134880))
			{
				m_fFontSize = 3.5f;
			}
			else if (szFontSize == kgbOBx7BanbFa22Hp9.ol99ukmDA(134894))
			{
				m_fFontSize = 5f;
			}
			else if (szFontSize == kgbOBx7BanbFa22Hp9.ol99ukmDA(134908))
			{
				m_fFontSize = 7f;
			}
			else if (szFontSize == kgbOBx7BanbFa22Hp9.ol99ukmDA(134922))
			{
				m_fFontSize = 10f;
			}
			else if (szFontSize == kgbOBx7BanbFa22Hp9.ol99ukmDA(134938))
			{
				m_fFontSize = 14f;
			}
			else if (szFontSize == kgbOBx7BanbFa22Hp9.ol99ukmDA(134954))
			{
				m_fFontSize = 20f;
			}
			else if (szFontSize == kgbOBx7BanbFa22Hp9.ol99ukmDA(134970))
			{
				m_fFontSize = 30f;
			}
			else if (szFontSize == kgbOBx7BanbFa22Hp9.ol99ukmDA(134986))
			{
				m_fFontSize = 50f;
			}
			else if (szFontSize == kgbOBx7BanbFa22Hp9.ol99ukmDA(135002))
			{
				m_fFontSize = 80f;
			}
			else if (szFontSize == kgbOBx7BanbFa22Hp9.ol99ukmDA(135018))
			{
				m_fFontSize = 100f;
			}
			// Stores the displayed row at m_iRepIndex, so the row being edited is in the lists
			// before they are sent.
			AddGeomData(m_iRepIndex);
		}

		/// <summary>
		/// Reverse of SetSignNoteValue: it picks combo indices from a stored normal and size. The
		/// exact float comparisons hold because 0, -1 and every listed size are exact in binary, so
		/// a stored 3.5f matches 3.5f.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GetSignNoteValue(SCRMCAD3D_REVIEW_TOLERANCING_STYLE style)
		{
			if (style.fNormalX == 0f && style.fNormalY == -1f && style.fNormalZ == 0f)
			{
				cbViewList.SelectedIndex = 0;
			}
			else if (style.fNormalX == 0f && style.fNormalY == 0f && style.fNormalZ == -1f)
			{
				cbViewList.SelectedIndex = 1;
			}
			else if (style.fNormalX == -1f && style.fNormalY == 0f && style.fNormalZ == 0f)
			{
				cbViewList.SelectedIndex = 2;
			}
			else if (style.fNormalX == 0f && style.fNormalY == -1f && style.fNormalZ == -1f)
			{
				cbViewList.SelectedIndex = 3;
			}
			else if (style.fNormalX == -1f && style.fNormalY == 0f && style.fNormalZ == -1f)
			{
				cbViewList.SelectedIndex = 4;
			}
			else if (style.fNormalX == -1f && style.fNormalY == -1f && style.fNormalZ == 0f)
			{
				cbViewList.SelectedIndex = 5;
			}
			if (style.fFontSize == 2.5f)
			{
				cbFontSize.SelectedIndex = 0;
			}
			else if (style.fFontSize == 3.5f)
			{
				cbFontSize.SelectedIndex = 1;
			}
			else if (style.fFontSize == 5f)
			{
				cbFontSize.SelectedIndex = 2;
			}
			else if (style.fFontSize == 7f)
			{
				cbFontSize.SelectedIndex = 3;
			}
			else if (style.fFontSize == 10f)
			{
				cbFontSize.SelectedIndex = 4;
			}
			else if (style.fFontSize == 14f)
			{
				cbFontSize.SelectedIndex = 5;
			}
			else if (style.fFontSize == 20f)
			{
				cbFontSize.SelectedIndex = 6;
			}
			else if (style.fFontSize == 30f)
			{
				cbFontSize.SelectedIndex = 7;
			}
			else if (style.fFontSize == 50f)
			{
				cbFontSize.SelectedIndex = 8;
			}
			else if (style.fFontSize == 80f)
			{
				cbFontSize.SelectedIndex = 9;
			}
			else if (style.fFontSize == 100f)
			{
				cbFontSize.SelectedIndex = 10;
			}
		}

		/// <summary>
		/// Copies the five row fields into the lists at idx, turning a null EditValue into "".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddGeomData(int idx)
		{
			// The count is read once, so all five lists take the same branch even though the
			// symbol list grows on the first append.
			int iCnt = m_szGeomSymbol.Count;
			string szBuff;
			if (((BaseEdit)cmTolerancingTolEdit).EditValue == null)
			{
				szBuff = "";
			}
			else
			{
				szBuff = ((object)((BaseEdit)cmTolerancingTolEdit).EditValue).ToString();
			}
			// An idx at or past the end appends at the end rather than at position idx. For
			// example, with 2 rows, idx 2 appends row 2, while idx 1 overwrites row 1.
			if (iCnt <= idx)
			{
				m_szGeomSymbol.Add(szBuff);
			}
			else
			{
				m_szGeomSymbol[idx] = szBuff;
			}
			if (((BaseEdit)txtTolerancingTol).EditValue == null)
			{
				szBuff = "";
			}
			else
			{
				szBuff = ((object)((BaseEdit)txtTolerancingTol).EditValue).ToString();
			}
			if (iCnt <= idx)
			{
				m_szGeomDescription.Add(szBuff);
			}
			else
			{
				m_szGeomDescription[idx] = szBuff;
			}
			if (((BaseEdit)txtTolerancingRep01).EditValue == null)
			{
				szBuff = "";
			}
			else
			{
				szBuff = ((object)((BaseEdit)txtTolerancingRep01).EditValue).ToString();
			}
			if (iCnt <= idx)
			{
				m_szRepOne.Add(szBuff);
			}
			else
			{
				m_szRepOne[idx] = szBuff;
			}
			if (((BaseEdit)txtTolerancingRep02).EditValue == null)
			{
				szBuff = "";
			}
			else
			{
				szBuff = ((object)((BaseEdit)txtTolerancingRep02).EditValue).ToString();
			}
			if (iCnt <= idx)
			{
				m_szRepTwo.Add(szBuff);
			}
			else
			{
				m_szRepTwo[idx] = szBuff;
			}
			if (((BaseEdit)txtTolerancingRep03).EditValue == null)
			{
				szBuff = "";
			}
			else
			{
				szBuff = ((object)((BaseEdit)txtTolerancingRep03).EditValue).ToString();
			}
			if (iCnt <= idx)
			{
				m_szRepThree.Add(szBuff);
			}
			else
			{
				m_szRepThree[idx] = szBuff;
			}
			// Keeps the row count equal to the list length after an append.
			m_iRepNum = m_szGeomSymbol.Count;
		}

		/// <summary>
		/// Requires a row description; an empty description shows a message and returns focus to
		/// that field without saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnOK_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(((Control)txtTolerancingTol).Text))
			{
				XtraMessageBox.Show(kgbOBx7BanbFa22Hp9.ol99ukmDA(135198));
				((Control)txtTolerancingTol).Focus();
				return;
			}
			// Must run before either call, because it fills every field that is passed along.
			SetSignNoteValue();
			if (bSelectRoughnessModify)
			{
				VIZDesign.Interface.IVIZZARD.SetSurfaceTolerancing(App.vizzard, nSelectReviewID, m_fFontSize, m_fX, m_fY, m_fZ, m_szTopDescription, m_szBottomDescription, m_iRepNum, m_szGeomSymbol, m_szGeomDescription, m_szRepOne, m_szRepTwo, m_szRepThree);
				// Update mode also writes the title separately, because SetSurfaceTolerancing is
				// not given it.
				VIZDesign.Interface.IVIZZARD.UpdateReview(App.vizzard, nSelectReviewID, ((object)((BaseEdit)txtTitle).EditValue).ToString());
			}
			else
			{
				VIZDesign.Interface.IVIZZARD.AddSurfaceTolerancing(App.vizzard, ((object)((BaseEdit)txtTitle).EditValue).ToString(), m_fFontSize, m_fX, m_fY, m_fZ, m_szTopDescription, m_szBottomDescription, m_iRepNum, m_szGeomSymbol, m_szGeomDescription, m_szRepOne, m_szRepTwo, m_szRepThree);
			}
			// Sets the result only after the add or update call, so callers can treat OK as saved.
			base.DialogResult = DialogResult.OK;
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Despite its name, this is wired to Click on all six text fields and to KeyDown on the
		/// bottom description. It records which field btnAddSymbol_Click should append to; any
		/// other sender leaves the choice unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtDescription_KeyDown(object sender, EventArgs e)
		{
			if (sender.Equals(txtTolerancingTopDes))
			{
				m_iAddSymbolTextBoxID = 0;
			}
			else if (sender.Equals(txtTolerancingTol))
			{
				m_iAddSymbolTextBoxID = 1;
			}
			else if (sender.Equals(txtTolerancingRep01))
			{
				m_iAddSymbolTextBoxID = 2;
			}
			else if (sender.Equals(txtTolerancingRep02))
			{
				m_iAddSymbolTextBoxID = 3;
			}
			else if (sender.Equals(txtTolerancingRep03))
			{
				m_iAddSymbolTextBoxID = 4;
			}
			else if (sender.Equals(txtTolerancingBottomDescription))
			{
				m_iAddSymbolTextBoxID = 5;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void comboList_EditValueChanged(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void comboList_EditValueChanging(object sender, ChangingEventArgs e)
		{
		}

		/// <summary>
		/// Moves to the next row after storing the current one. It does nothing while the
		/// description is null, or while symbol and description are empty and no reference holds
		/// text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnDownRep_Click(object sender, EventArgs e)
		{
			if (((BaseEdit)txtTolerancingTol).EditValue == null)
			{
				return;
			}
			if (((object)((BaseEdit)cmTolerancingTolEdit).EditValue).ToString() == "" && ((object)((BaseEdit)txtTolerancingTol).EditValue).ToString() == "")
			{
				if (((BaseEdit)txtTolerancingRep01).EditValue == null && ((BaseEdit)txtTolerancingRep02).EditValue == null && ((BaseEdit)txtTolerancingRep03).EditValue == null)
				{
					return;
				}
				if (((object)((BaseEdit)txtTolerancingRep01).EditValue).ToString() == "" && ((object)((BaseEdit)txtTolerancingRep02).EditValue).ToString() == "" && ((object)((BaseEdit)txtTolerancingRep03).EditValue).ToString() == "")
				{
					return;
				}
			}
			// Moving down past the last stored row saves the fields shown on screen and clears
			// them for a new row. Inside the stored range it saves them and shows the next row.
			m_iRepIndex++;
			// Past the stored rows: the current row is appended and the fields are cleared for a
			// new one. For example, on a fresh dialog with row 0 typed in, the index goes to 1 and
			// AddGeomData(0) appends, leaving count 1.
			if (m_iRepNum < m_iRepIndex)
			{
				AddGeomData(m_iRepNum);
				// Rebuilding the items leaves the same fifteen entries, so item 0 is again the
				// empty symbol.
				cmTolerancingTolEdit.Properties.Items.Clear();
				SetGeometricdimensioningAndTolerancing();
				((BaseEdit)cmTolerancingTolEdit).EditValue = cmTolerancingTolEdit.Properties.Items[0];
				((BaseEdit)txtTolerancingTol).EditValue = "";
				((BaseEdit)txtTolerancingRep01).EditValue = "";
				((BaseEdit)txtTolerancingRep02).EditValue = "";
				((BaseEdit)txtTolerancingRep03).EditValue = "";
			}
			else if (m_iRepNum == m_iRepIndex)
			{
				int n = m_iRepIndex - 1;
				AddGeomData(n);
				cmTolerancingTolEdit.Properties.Items.Clear();
				SetGeometricdimensioningAndTolerancing();
				((BaseEdit)cmTolerancingTolEdit).EditValue = cmTolerancingTolEdit.Properties.Items[0];
				((BaseEdit)txtTolerancingTol).EditValue = "";
				((BaseEdit)txtTolerancingRep01).EditValue = "";
				((BaseEdit)txtTolerancingRep02).EditValue = "";
				((BaseEdit)txtTolerancingRep03).EditValue = "";
			}
			else
			{
				// Still inside the stored rows: row index-1 is saved, then row index is loaded.
				// For example, with 3 rows, moving from 0 to 1 saves row 0 and shows row 1.
				AddGeomData(m_iRepIndex - 1);
				((BaseEdit)cmTolerancingTolEdit).EditValue = m_szGeomSymbol[m_iRepIndex];
				((BaseEdit)txtTolerancingTol).EditValue = m_szGeomDescription[m_iRepIndex];
				((BaseEdit)txtTolerancingRep01).EditValue = m_szRepOne[m_iRepIndex];
				((BaseEdit)txtTolerancingRep02).EditValue = m_szRepTwo[m_iRepIndex];
				((BaseEdit)txtTolerancingRep03).EditValue = m_szRepThree[m_iRepIndex];
			}
		}

		/// <summary>
		/// Moves to the previous row. The current fields are stored only when the description has
		/// text, so a blank new row is dropped instead of being appended.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnUPRep_Click(object sender, EventArgs e)
		{
			if (((BaseEdit)txtTolerancingTol).EditValue != null && ((object)((BaseEdit)txtTolerancingTol).EditValue).ToString() != "")
			{
				AddGeomData(m_iRepIndex);
			}
			m_iRepIndex--;
			// Loads only when the new index names a stored row. For example, with 2 rows, going
			// from index 2 to 1 shows row 1.
			if (m_iRepIndex >= 0 && m_iRepNum > m_iRepIndex)
			{
				((BaseEdit)cmTolerancingTolEdit).EditValue = m_szGeomSymbol[m_iRepIndex];
				((BaseEdit)txtTolerancingTol).EditValue = m_szGeomDescription[m_iRepIndex];
				((BaseEdit)txtTolerancingRep01).EditValue = m_szRepOne[m_iRepIndex];
				((BaseEdit)txtTolerancingRep02).EditValue = m_szRepTwo[m_iRepIndex];
				((BaseEdit)txtTolerancingRep03).EditValue = m_szRepThree[m_iRepIndex];
			}
			// Going up from row 0 loads nothing and leaves the index at 0, with row 0 already
			// re-stored above.
			if (m_iRepIndex < 0)
			{
				m_iRepIndex = 0;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtBottomDescription_EditValueChanged(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtBottomDescription_EditValueChanging(object sender, ChangingEventArgs e)
		{
		}

		/// <summary>
		/// Appends the selected circled-letter item to the field recorded by
		/// txtDescription_KeyDown. Concatenating a null field value with a string yields just the
		/// symbol.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAddSymbol_Click(object sender, EventArgs e)
		{
			switch (m_iAddSymbolTextBoxID)
			{
			case 0:
				if (((BaseEdit)cmTolerancingRepEdit).EditValue != null)
				{
					((BaseEdit)txtTolerancingTopDes).EditValue = ((BaseEdit)txtTolerancingTopDes).EditValue + ((object)((BaseEdit)cmTolerancingRepEdit).EditValue).ToString();
				}
				break;
			case 1:
				if (((BaseEdit)cmTolerancingRepEdit).EditValue != null)
				{
					((BaseEdit)txtTolerancingTol).EditValue = ((BaseEdit)txtTolerancingTol).EditValue + ((object)((BaseEdit)cmTolerancingRepEdit).EditValue).ToString();
				}
				break;
			case 2:
				if (((BaseEdit)cmTolerancingRepEdit).EditValue != null)
				{
					((BaseEdit)txtTolerancingRep01).EditValue = ((BaseEdit)txtTolerancingRep01).EditValue + ((object)((BaseEdit)cmTolerancingRepEdit).EditValue).ToString();
				}
				break;
			case 3:
				if (((BaseEdit)cmTolerancingRepEdit).EditValue != null)
				{
					((BaseEdit)txtTolerancingRep02).EditValue = ((BaseEdit)txtTolerancingRep02).EditValue + ((object)((BaseEdit)cmTolerancingRepEdit).EditValue).ToString();
				}
				break;
			case 4:
				if (((BaseEdit)cmTolerancingRepEdit).EditValue != null)
				{
					((BaseEdit)txtTolerancingRep03).EditValue = ((BaseEdit)txtTolerancingRep03).EditValue + ((object)((BaseEdit)cmTolerancingRepEdit).EditValue).ToString();
				}
				break;
			case 5:
				if (((BaseEdit)cmTolerancingRepEdit).EditValue != null)
				{
					((BaseEdit)txtTolerancingBottomDescription).EditValue = ((BaseEdit)txtTolerancingBottomDescription).EditValue + ((object)((BaseEdit)cmTolerancingRepEdit).EditValue).ToString();
				}
				break;
			}
		}

		/// <summary>
		/// Runs when the first reference changes. Text in it enables the second reference and empty
		/// text disables it; the third stays disabled.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtRep01_EditValueChanged(object sender, EventArgs e)
		{
			bool Rep = true;
			bool Rep2 = false;
			bool Rep3 = false;
			if (string.IsNullOrEmpty((string)((BaseEdit)txtTolerancingRep01).EditValue))
			{
				Rep = true;
				Rep2 = false;
				Rep3 = false;
			}
			else
			{
				Rep = true;
				Rep2 = true;
				Rep3 = false;
			}
			string szSymbol = ((object)((BaseEdit)cmTolerancingTolEdit).EditValue).ToString();
			// The symbol rule from cmPMITolEdit_EditValueChanged wins over the reference text.
			// Clearing the fields here raises these handlers again, and they reach the same
			// disabled state.
			if (szSymbol == "" || szSymbol == kgbOBx7BanbFa22Hp9.ol99ukmDA(135060) || szSymbol == kgbOBx7BanbFa22Hp9.ol99ukmDA(135066) || szSymbol == kgbOBx7BanbFa22Hp9.ol99ukmDA(135072) || szSymbol == kgbOBx7BanbFa22Hp9.ol99ukmDA(135078))
			{
				Rep = false;
				Rep2 = false;
				Rep3 = false;
				((BaseEdit)txtTolerancingRep01).EditValue = "";
				((BaseEdit)txtTolerancingRep02).EditValue = "";
				((BaseEdit)txtTolerancingRep03).EditValue = "";
			}
			SetRepEnable(Rep, Rep2, Rep3);
		}

		/// <summary>
		/// Runs when the second reference changes. Text in it enables the third reference; the
		/// first two stay enabled unless the symbol rule below turns all three off.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtRep02_EditValueChanged(object sender, EventArgs e)
		{
			bool Rep = true;
			bool Rep2 = true;
			bool Rep3 = false;
			if (string.IsNullOrEmpty((string)((BaseEdit)txtTolerancingRep02).EditValue))
			{
				Rep = true;
				Rep2 = true;
				Rep3 = false;
			}
			else
			{
				Rep = true;
				Rep2 = true;
				Rep3 = true;
			}
			string szSymbol = ((object)((BaseEdit)cmTolerancingTolEdit).EditValue).ToString();
			if (szSymbol == "" || szSymbol == kgbOBx7BanbFa22Hp9.ol99ukmDA(135060) || szSymbol == kgbOBx7BanbFa22Hp9.ol99ukmDA(135066) || szSymbol == kgbOBx7BanbFa22Hp9.ol99ukmDA(135072) || szSymbol == kgbOBx7BanbFa22Hp9.ol99ukmDA(135078))
			{
				Rep = false;
				Rep2 = false;
				Rep3 = false;
				((BaseEdit)txtTolerancingRep01).EditValue = "";
				((BaseEdit)txtTolerancingRep02).EditValue = "";
				((BaseEdit)txtTolerancingRep03).EditValue = "";
			}
			SetRepEnable(Rep, Rep2, Rep3);
		}

		/// <summary>
		/// Overwrites row index in place with the on-screen values and writes "" for null
		/// references. Index must already be below the list count, since it only assigns and never
		/// appends.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReSetStructData(int index)
		{
			if (((object)((BaseEdit)cmTolerancingTolEdit).EditValue).ToString() != m_szGeomSymbol[index])
			{
				m_szGeomSymbol[index] = ((object)((BaseEdit)cmTolerancingTolEdit).EditValue).ToString();
			}
			if (((BaseEdit)txtTolerancingRep01).EditValue != null)
			{
				if (((object)((BaseEdit)txtTolerancingRep01).EditValue).ToString() != m_szRepOne[index])
				{
					m_szRepOne[index] = ((object)((BaseEdit)txtTolerancingRep01).EditValue).ToString();
				}
			}
			else
			{
				m_szRepOne[index] = "";
			}
			if (((BaseEdit)txtTolerancingRep02).EditValue != null)
			{
				if (((object)((BaseEdit)txtTolerancingRep02).EditValue).ToString() != m_szRepTwo[index])
				{
					m_szRepTwo[index] = ((object)((BaseEdit)txtTolerancingRep02).EditValue).ToString();
				}
			}
			else
			{
				m_szRepTwo[index] = "";
			}
			if (((BaseEdit)txtTolerancingRep03).EditValue != null)
			{
				if (((object)((BaseEdit)txtTolerancingRep03).EditValue).ToString() != m_szRepThree[index])
				{
					m_szRepThree[index] = ((object)((BaseEdit)txtTolerancingRep03).EditValue).ToString();
				}
			}
			else
			{
				m_szRepThree[index] = "";
			}
			if (((object)((BaseEdit)txtTolerancingTol).EditValue).ToString() != m_szGeomDescription[index])
			{
				m_szGeomDescription[index] = ((object)((BaseEdit)txtTolerancingTol).EditValue).ToString();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cbViewList_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cbFontSize_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Disposes the designer-owned component container, which holds the bar manager and the
		/// gallery drop-down.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls and wires their events: the symbol combo's
		/// SelectedIndexChanged goes to cmPMITolEdit_EditValueChanged; Click on the six text fields
		/// goes to txtDescription_KeyDown; edits to the first and second references go to
		/// txtRep01_EditValueChanged and txtRep02_EditValueChanged; and the up, down, add-symbol,
		/// OK and cancel buttons go to their Click handlers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmTolerancing));
			layoutControl1 = new LayoutControl();
			txtTitle = new TextEdit();
			barManager1 = new DevExpress.XtraBars.BarManager(components);
			barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			cbFontSize = new ComboBoxEdit();
			cbViewList = new ComboBoxEdit();
			gbRepTitle = new GroupBox();
			txtTolerancingRep03 = new TextEdit();
			txtTolerancingRep02 = new TextEdit();
			txtTolerancingRep01 = new TextEdit();
			txtTolerancingBottomDescription = new TextEdit();
			gbTolTitle = new GroupBox();
			txtTolerancingTol = new TextEdit();
			cmTolerancingTolEdit = new ComboBoxEdit();
			txtTolerancingTopDes = new TextEdit();
			btnDownRep = new SimpleButton();
			btnUPRep = new SimpleButton();
			btnCancel = new SimpleButton();
			btnOK = new SimpleButton();
			cmTolerancingRepEdit = new ComboBoxEdit();
			btnAddSymbol = new SimpleButton();
			layoutControlGroup1 = new LayoutControlGroup();
			txtPMITitle = new LayoutControlItem();
			layoutControlItem1 = new LayoutControlItem();
			layoutControlItem4 = new LayoutControlItem();
			layoutControlItem5 = new LayoutControlItem();
			layoutControlItem2 = new LayoutControlItem();
			layoutControlItem3 = new LayoutControlItem();
			layoutControlItem9 = new LayoutControlItem();
			emptySpaceItem3 = new EmptySpaceItem();
			layoutcontroll = new LayoutControlItem();
			layoutControlItem6 = new LayoutControlItem();
			emptySpaceItem5 = new EmptySpaceItem();
			lciViewList = new LayoutControlItem();
			lciFontSize = new LayoutControlItem();
			emptySpaceItem1 = new EmptySpaceItem();
			emptySpaceItem2 = new EmptySpaceItem();
			emptySpaceItem6 = new EmptySpaceItem();
			emptySpaceItem7 = new EmptySpaceItem();
			emptySpaceItem8 = new EmptySpaceItem();
			emptySpaceItem9 = new EmptySpaceItem();
			layoutControlItem8 = new LayoutControlItem();
			lciTitle = new LayoutControlItem();
			emptySpaceItem4 = new EmptySpaceItem();
			galleryDropDown1 = new DevExpress.XtraBars.Ribbon.GalleryDropDown(components);
			((ISupportInitialize)layoutControl1).BeginInit();
			((Control)layoutControl1).SuspendLayout();
			((ISupportInitialize)txtTitle.Properties).BeginInit();
			((ISupportInitialize)barManager1).BeginInit();
			((ISupportInitialize)cbFontSize.Properties).BeginInit();
			((ISupportInitialize)cbViewList.Properties).BeginInit();
			gbRepTitle.SuspendLayout();
			((ISupportInitialize)txtTolerancingRep03.Properties).BeginInit();
			((ISupportInitialize)txtTolerancingRep02.Properties).BeginInit();
			((ISupportInitialize)txtTolerancingRep01.Properties).BeginInit();
			((ISupportInitialize)txtTolerancingBottomDescription.Properties).BeginInit();
			gbTolTitle.SuspendLayout();
			((ISupportInitialize)txtTolerancingTol.Properties).BeginInit();
			((ISupportInitialize)cmTolerancingTolEdit.Properties).BeginInit();
			((ISupportInitialize)txtTolerancingTopDes.Properties).BeginInit();
			((ISupportInitialize)cmTolerancingRepEdit.Properties).BeginInit();
			((ISupportInitialize)layoutControlGroup1).BeginInit();
			((ISupportInitialize)txtPMITitle).BeginInit();
			((ISupportInitialize)layoutControlItem1).BeginInit();
			((ISupportInitialize)layoutControlItem4).BeginInit();
			((ISupportInitialize)layoutControlItem5).BeginInit();
			((ISupportInitialize)layoutControlItem2).BeginInit();
			((ISupportInitialize)layoutControlItem3).BeginInit();
			((ISupportInitialize)layoutControlItem9).BeginInit();
			((ISupportInitialize)emptySpaceItem3).BeginInit();
			((ISupportInitialize)layoutcontroll).BeginInit();
			((ISupportInitialize)layoutControlItem6).BeginInit();
			((ISupportInitialize)emptySpaceItem5).BeginInit();
			((ISupportInitialize)lciViewList).BeginInit();
			((ISupportInitialize)lciFontSize).BeginInit();
			((ISupportInitialize)emptySpaceItem1).BeginInit();
			((ISupportInitialize)emptySpaceItem2).BeginInit();
			((ISupportInitialize)emptySpaceItem6).BeginInit();
			((ISupportInitialize)emptySpaceItem7).BeginInit();
			((ISupportInitialize)emptySpaceItem8).BeginInit();
			((ISupportInitialize)emptySpaceItem9).BeginInit();
			((ISupportInitialize)layoutControlItem8).BeginInit();
			((ISupportInitialize)lciTitle).BeginInit();
			((ISupportInitialize)emptySpaceItem4).BeginInit();
			((ISupportInitialize)galleryDropDown1).BeginInit();
			((Control)this).SuspendLayout();
			((Control)layoutControl1).Controls.Add((Control)txtTitle);
			((Control)layoutControl1).Controls.Add((Control)cbFontSize);
			((Control)layoutControl1).Controls.Add((Control)cbViewList);
			((Control)layoutControl1).Controls.Add((Control)gbRepTitle);
			((Control)layoutControl1).Controls.Add((Control)txtTolerancingBottomDescription);
			((Control)layoutControl1).Controls.Add((Control)gbTolTitle);
			((Control)layoutControl1).Controls.Add((Control)txtTolerancingTopDes);
			((Control)layoutControl1).Controls.Add((Control)btnDownRep);
			((Control)layoutControl1).Controls.Add((Control)btnUPRep);
			((Control)layoutControl1).Controls.Add((Control)btnCancel);
			((Control)layoutControl1).Controls.Add((Control)btnOK);
			((Control)layoutControl1).Controls.Add((Control)cmTolerancingRepEdit);
			((Control)layoutControl1).Controls.Add((Control)btnAddSymbol);
			((Control)layoutControl1).Dock = DockStyle.Fill;
			((Control)layoutControl1).Location = new Point(0, 0);
			((Control)layoutControl1).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(68518);
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(808, 287, 450, 400);
			layoutControl1.Root = layoutControlGroup1;
			((Control)layoutControl1).Size = new Size(632, 251);
			((Control)layoutControl1).TabIndex = 1;
			((Control)layoutControl1).Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(68518);
			((Control)txtTitle).Location = new Point(47, 4);
			((BaseEdit)txtTitle).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)barManager1;
			((Control)txtTitle).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135222);
			((Control)txtTitle).Size = new Size(570, 20);
			((BaseControl)txtTitle).StyleController = (IStyleController)layoutControl1;
			((Control)txtTitle).TabIndex = 17;
			barManager1.DockControls.Add(barDockControlTop);
			barManager1.DockControls.Add(barDockControlBottom);
			barManager1.DockControls.Add(barDockControlLeft);
			barManager1.DockControls.Add(barDockControlRight);
			barManager1.Form = (Control)(object)this;
			((Control)barDockControlTop).CausesValidation = false;
			barDockControlTop.Dock = DockStyle.Top;
			barDockControlTop.Location = new Point(0, 0);
			((DevExpress.XtraBars.Controls.CustomControl)barDockControlTop).Manager = barManager1;
			barDockControlTop.Size = new Size(632, 0);
			((Control)barDockControlBottom).CausesValidation = false;
			barDockControlBottom.Dock = DockStyle.Bottom;
			barDockControlBottom.Location = new Point(0, 251);
			((DevExpress.XtraBars.Controls.CustomControl)barDockControlBottom).Manager = barManager1;
			barDockControlBottom.Size = new Size(632, 0);
			((Control)barDockControlLeft).CausesValidation = false;
			barDockControlLeft.Dock = DockStyle.Left;
			barDockControlLeft.Location = new Point(0, 0);
			((DevExpress.XtraBars.Controls.CustomControl)barDockControlLeft).Manager = barManager1;
			barDockControlLeft.Size = new Size(0, 251);
			((Control)barDockControlRight).CausesValidation = false;
			barDockControlRight.Dock = DockStyle.Right;
			barDockControlRight.Location = new Point(632, 0);
			((DevExpress.XtraBars.Controls.CustomControl)barDockControlRight).Manager = barManager1;
			barDockControlRight.Size = new Size(0, 251);
			((Control)cbFontSize).Anchor = AnchorStyles.Left;
			((BaseEdit)cbFontSize).EditValue = kgbOBx7BanbFa22Hp9.ol99ukmDA(135242);
			((Control)cbFontSize).Location = new Point(235, 40);
			((BaseEdit)cbFontSize).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)barManager1;
			((Control)cbFontSize).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135256);
			((RepositoryItem)cbFontSize.Properties).Appearance.Font = new Font(kgbOBx7BanbFa22Hp9.ol99ukmDA(71316), 16f);
			((RepositoryItem)cbFontSize.Properties).Appearance.Options.UseFont = true;
			((RepositoryItemButtonEdit)cbFontSize.Properties).Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			cbFontSize.Properties.DropDownRows = 15;
			((RepositoryItemButtonEdit)cbFontSize.Properties).TextEditStyle = TextEditStyles.DisableTextEditor;
			((Control)cbFontSize).Size = new Size(114, 32);
			((BaseControl)cbFontSize).StyleController = (IStyleController)layoutControl1;
			((Control)cbFontSize).TabIndex = 16;
			cbFontSize.SelectedIndexChanged += cbFontSize_SelectedIndexChanged;
			((Control)cbViewList).Anchor = AnchorStyles.Left;
			((Control)cbViewList).Location = new Point(57, 40);
			((BaseEdit)cbViewList).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)barManager1;
			((Control)cbViewList).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135280);
			((RepositoryItem)cbViewList.Properties).Appearance.Font = new Font(kgbOBx7BanbFa22Hp9.ol99ukmDA(71316), 16f);
			((RepositoryItem)cbViewList.Properties).Appearance.Options.UseFont = true;
			((RepositoryItemButtonEdit)cbViewList.Properties).Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			cbViewList.Properties.DropDownRows = 11;
			((RepositoryItemButtonEdit)cbViewList.Properties).TextEditStyle = TextEditStyles.DisableTextEditor;
			((Control)cbViewList).Size = new Size(114, 32);
			((BaseControl)cbViewList).StyleController = (IStyleController)layoutControl1;
			((Control)cbViewList).TabIndex = 15;
			cbViewList.SelectedIndexChanged += cbViewList_SelectedIndexChanged;
			gbRepTitle.Controls.Add((Control)txtTolerancingRep03);
			gbRepTitle.Controls.Add((Control)txtTolerancingRep02);
			gbRepTitle.Controls.Add((Control)txtTolerancingRep01);
			gbRepTitle.Location = new Point(214, 100);
			gbRepTitle.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135304);
			gbRepTitle.Size = new Size(322, 69);
			gbRepTitle.TabIndex = 6;
			gbRepTitle.TabStop = false;
			gbRepTitle.Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(135328);
			((Control)txtTolerancingRep03).Location = new Point(218, 30);
			((Control)txtTolerancingRep03).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135340);
			((Control)txtTolerancingRep03).Size = new Size(100, 20);
			((Control)txtTolerancingRep03).TabIndex = 2;
			((Control)txtTolerancingRep03).Click += txtDescription_KeyDown;
			((Control)txtTolerancingRep02).Location = new Point(112, 30);
			((Control)txtTolerancingRep02).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135382);
			((Control)txtTolerancingRep02).Size = new Size(100, 20);
			((Control)txtTolerancingRep02).TabIndex = 1;
			((BaseEdit)txtTolerancingRep02).EditValueChanged += txtRep02_EditValueChanged;
			((Control)txtTolerancingRep02).Click += txtDescription_KeyDown;
			((Control)txtTolerancingRep01).Location = new Point(6, 30);
			((Control)txtTolerancingRep01).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135424);
			((Control)txtTolerancingRep01).Size = new Size(100, 20);
			((Control)txtTolerancingRep01).TabIndex = 0;
			((BaseEdit)txtTolerancingRep01).EditValueChanged += txtRep01_EditValueChanged;
			((Control)txtTolerancingRep01).Click += txtDescription_KeyDown;
			((Control)txtTolerancingBottomDescription).Location = new Point(4, 183);
			((Control)txtTolerancingBottomDescription).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135466);
			txtTolerancingBottomDescription.Properties.MaxLength = 500;
			((Control)txtTolerancingBottomDescription).Size = new Size(613, 20);
			((BaseControl)txtTolerancingBottomDescription).StyleController = (IStyleController)layoutControl1;
			((Control)txtTolerancingBottomDescription).TabIndex = 0;
			((BaseEdit)txtTolerancingBottomDescription).EditValueChanged += txtBottomDescription_EditValueChanged;
			((BaseEdit)txtTolerancingBottomDescription).EditValueChanging += txtBottomDescription_EditValueChanging;
			((Control)txtTolerancingBottomDescription).Click += txtDescription_KeyDown;
			((Control)txtTolerancingBottomDescription).KeyDown += txtDescription_KeyDown;
			gbTolTitle.Controls.Add((Control)txtTolerancingTol);
			gbTolTitle.Controls.Add((Control)cmTolerancingTolEdit);
			gbTolTitle.Font = new Font(kgbOBx7BanbFa22Hp9.ol99ukmDA(71316), 9f);
			gbTolTitle.Location = new Point(4, 100);
			gbTolTitle.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135532);
			gbTolTitle.Size = new Size(206, 69);
			gbTolTitle.TabIndex = 5;
			gbTolTitle.TabStop = false;
			gbTolTitle.Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(135556);
			((Control)txtTolerancingTol).Location = new Point(88, 30);
			((Control)txtTolerancingTol).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135564);
			((Control)txtTolerancingTol).Size = new Size(114, 20);
			((Control)txtTolerancingTol).TabIndex = 1;
			((Control)txtTolerancingTol).Click += txtDescription_KeyDown;
			((Control)cmTolerancingTolEdit).Location = new Point(6, 21);
			((BaseEdit)cmTolerancingTolEdit).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)barManager1;
			((Control)cmTolerancingTolEdit).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135602);
			((RepositoryItem)cmTolerancingTolEdit.Properties).Appearance.Font = new Font(kgbOBx7BanbFa22Hp9.ol99ukmDA(71316), 20.25f);
			((RepositoryItem)cmTolerancingTolEdit.Properties).Appearance.Options.UseFont = true;
			((RepositoryItemButtonEdit)cmTolerancingTolEdit.Properties).Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			cmTolerancingTolEdit.Properties.DropDownRows = 15;
			((RepositoryItemButtonEdit)cmTolerancingTolEdit.Properties).TextEditStyle = TextEditStyles.DisableTextEditor;
			((Control)cmTolerancingTolEdit).Size = new Size(76, 40);
			((Control)cmTolerancingTolEdit).TabIndex = 12;
			cmTolerancingTolEdit.SelectedIndexChanged += cmPMITolEdit_EditValueChanged;
			((Control)txtTolerancingTopDes).Location = new Point(4, 76);
			((Control)txtTolerancingTopDes).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135646);
			txtTolerancingTopDes.Properties.MaxLength = 500;
			((Control)txtTolerancingTopDes).Size = new Size(613, 20);
			((BaseControl)txtTolerancingTopDes).StyleController = (IStyleController)layoutControl1;
			((Control)txtTolerancingTopDes).TabIndex = 4;
			((BaseEdit)txtTolerancingTopDes).EditValueChanged += comboList_EditValueChanged;
			((BaseEdit)txtTolerancingTopDes).EditValueChanging += comboList_EditValueChanging;
			((Control)txtTolerancingTopDes).Click += txtDescription_KeyDown;
			((Control)btnDownRep).Location = new Point(540, 147);
			((Control)btnDownRep).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135690);
			((Control)btnDownRep).Size = new Size(77, 32);
			((BaseControl)btnDownRep).StyleController = (IStyleController)layoutControl1;
			((Control)btnDownRep).TabIndex = 7;
			((Control)btnDownRep).Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(135714);
			((Control)btnDownRep).Click += btnDownRep_Click;
			((Control)btnUPRep).Location = new Point(540, 110);
			((Control)btnUPRep).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135720);
			((Control)btnUPRep).Size = new Size(77, 33);
			((BaseControl)btnUPRep).StyleController = (IStyleController)layoutControl1;
			((Control)btnUPRep).TabIndex = 8;
			((Control)btnUPRep).Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(135740);
			((Control)btnUPRep).Click += btnUPRep_Click;
			((Control)btnCancel).Location = new Point(517, 207);
			((Control)btnCancel).Margin = new Padding(2);
			((Control)btnCancel).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(110528);
			((Control)btnCancel).Size = new Size(100, 28);
			((BaseControl)btnCancel).StyleController = (IStyleController)layoutControl1;
			((Control)btnCancel).TabIndex = 10;
			((Control)btnCancel).Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(30132);
			((Control)btnCancel).Click += btnCancel_Click;
			((Control)btnOK).Location = new Point(443, 207);
			((Control)btnOK).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(68578);
			((Control)btnOK).Size = new Size(70, 28);
			((BaseControl)btnOK).StyleController = (IStyleController)layoutControl1;
			((Control)btnOK).TabIndex = 11;
			((Control)btnOK).Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(55040);
			((Control)btnOK).Click += btnOK_Click;
			((Control)cmTolerancingRepEdit).Location = new Point(457, 28);
			((BaseEdit)cmTolerancingRepEdit).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)barManager1;
			((Control)cmTolerancingRepEdit).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135746);
			((RepositoryItem)cmTolerancingRepEdit.Properties).Appearance.Font = new Font(kgbOBx7BanbFa22Hp9.ol99ukmDA(71316), 20.25f);
			((RepositoryItem)cmTolerancingRepEdit.Properties).Appearance.Options.UseFont = true;
			((RepositoryItemButtonEdit)cmTolerancingRepEdit.Properties).Buttons.AddRange(new EditorButton[1]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			cmTolerancingRepEdit.Properties.DropDownRows = 11;
			((RepositoryItemButtonEdit)cmTolerancingRepEdit.Properties).TextEditStyle = TextEditStyles.DisableTextEditor;
			((Control)cmTolerancingRepEdit).Size = new Size(76, 40);
			((BaseControl)cmTolerancingRepEdit).StyleController = (IStyleController)layoutControl1;
			((Control)cmTolerancingRepEdit).TabIndex = 12;
			cmTolerancingRepEdit.SelectedIndexChanged += cmPMIRepEdit_EditValueChanged;
			((Control)btnAddSymbol).Location = new Point(537, 28);
			((Control)btnAddSymbol).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135790);
			((Control)btnAddSymbol).Size = new Size(80, 44);
			((BaseControl)btnAddSymbol).StyleController = (IStyleController)layoutControl1;
			((Control)btnAddSymbol).TabIndex = 13;
			((Control)btnAddSymbol).Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(135818);
			((Control)btnAddSymbol).Click += btnAddSymbol_Click;
			layoutControlGroup1.CustomizationFormText = kgbOBx7BanbFa22Hp9.ol99ukmDA(68852);
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new BaseLayoutItem[22]
			{
				txtPMITitle,
				layoutControlItem1,
				layoutControlItem4,
				layoutControlItem5,
				layoutControlItem2,
				layoutControlItem3,
				layoutControlItem9,
				emptySpaceItem3,
				layoutcontroll,
				layoutControlItem6,
				emptySpaceItem5,
				lciViewList,
				lciFontSize,
				emptySpaceItem1,
				emptySpaceItem2,
				emptySpaceItem6,
				emptySpaceItem7,
				emptySpaceItem8,
				emptySpaceItem9,
				layoutControlItem8,
				lciTitle,
				emptySpaceItem4
			});
			layoutControlGroup1.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(110984);
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			layoutControlGroup1.Size = new Size(632, 251);
			layoutControlGroup1.TextVisible = false;
			txtPMITitle.Control = (Control)txtTolerancingTopDes;
			txtPMITitle.Location = new Point(0, 72);
			txtPMITitle.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135826);
			txtPMITitle.Size = new Size(617, 24);
			txtPMITitle.TextSize = new Size(0, 0);
			txtPMITitle.TextVisible = false;
			layoutControlItem1.Control = (Control)gbTolTitle;
			layoutControlItem1.Location = new Point(0, 96);
			layoutControlItem1.MaxSize = new Size(210, 73);
			layoutControlItem1.MinSize = new Size(210, 73);
			layoutControlItem1.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135852);
			layoutControlItem1.Size = new Size(210, 83);
			layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem1.TextSize = new Size(0, 0);
			layoutControlItem1.TextVisible = false;
			layoutControlItem4.Control = (Control)btnDownRep;
			layoutControlItem4.Location = new Point(536, 143);
			layoutControlItem4.MaxSize = new Size(81, 36);
			layoutControlItem4.MinSize = new Size(81, 36);
			layoutControlItem4.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(118742);
			layoutControlItem4.Size = new Size(81, 36);
			layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem4.TextSize = new Size(0, 0);
			layoutControlItem4.TextVisible = false;
			layoutControlItem5.Control = (Control)btnUPRep;
			layoutControlItem5.Location = new Point(536, 106);
			layoutControlItem5.MaxSize = new Size(81, 37);
			layoutControlItem5.MinSize = new Size(81, 37);
			layoutControlItem5.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(115760);
			layoutControlItem5.Size = new Size(81, 37);
			layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem5.TextSize = new Size(0, 0);
			layoutControlItem5.TextVisible = false;
			layoutControlItem2.Control = (Control)txtTolerancingBottomDescription;
			layoutControlItem2.Location = new Point(0, 179);
			layoutControlItem2.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135892);
			layoutControlItem2.Size = new Size(617, 24);
			layoutControlItem2.TextSize = new Size(0, 0);
			layoutControlItem2.TextVisible = false;
			layoutControlItem3.Control = (Control)gbRepTitle;
			layoutControlItem3.Location = new Point(210, 96);
			layoutControlItem3.MaxSize = new Size(326, 73);
			layoutControlItem3.MinSize = new Size(326, 73);
			layoutControlItem3.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(118702);
			layoutControlItem3.Size = new Size(326, 83);
			layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem3.TextSize = new Size(0, 0);
			layoutControlItem3.TextVisible = false;
			layoutControlItem9.Control = (Control)btnOK;
			layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			layoutControlItem9.Location = new Point(439, 203);
			layoutControlItem9.MinSize = new Size(33, 26);
			layoutControlItem9.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135932);
			layoutControlItem9.Size = new Size(74, 32);
			layoutControlItem9.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem9.TextSize = new Size(0, 0);
			layoutControlItem9.TextVisible = false;
			emptySpaceItem3.AllowHotTrack = false;
			emptySpaceItem3.Location = new Point(0, 203);
			emptySpaceItem3.MaxSize = new Size(439, 32);
			emptySpaceItem3.MinSize = new Size(439, 32);
			emptySpaceItem3.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(69138);
			emptySpaceItem3.Size = new Size(439, 32);
			emptySpaceItem3.SizeConstraintsType = SizeConstraintsType.Custom;
			emptySpaceItem3.TextSize = new Size(0, 0);
			layoutcontroll.Control = (Control)cmTolerancingRepEdit;
			layoutcontroll.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			layoutcontroll.CustomizationFormText = kgbOBx7BanbFa22Hp9.ol99ukmDA(135972);
			layoutcontroll.Location = new Point(453, 24);
			layoutcontroll.MaxSize = new Size(80, 48);
			layoutcontroll.MinSize = new Size(80, 48);
			layoutcontroll.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(135980);
			layoutcontroll.Size = new Size(80, 48);
			layoutcontroll.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutcontroll.Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(135972);
			layoutcontroll.TextLocation = DevExpress.Utils.Locations.Left;
			layoutcontroll.TextSize = new Size(0, 0);
			layoutcontroll.TextVisible = false;
			layoutControlItem6.Control = (Control)btnAddSymbol;
			layoutControlItem6.Location = new Point(533, 24);
			layoutControlItem6.MaxSize = new Size(84, 48);
			layoutControlItem6.MinSize = new Size(84, 48);
			layoutControlItem6.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(115800);
			layoutControlItem6.Size = new Size(84, 48);
			layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem6.TextSize = new Size(0, 0);
			layoutControlItem6.TextVisible = false;
			emptySpaceItem5.AllowHotTrack = false;
			emptySpaceItem5.Location = new Point(349, 24);
			emptySpaceItem5.MinSize = new Size(104, 24);
			emptySpaceItem5.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(117290);
			emptySpaceItem5.Size = new Size(104, 48);
			emptySpaceItem5.SizeConstraintsType = SizeConstraintsType.Custom;
			emptySpaceItem5.TextSize = new Size(0, 0);
			lciViewList.Control = (Control)cbViewList;
			lciViewList.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			lciViewList.Location = new Point(10, 36);
			lciViewList.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(136012);
			lciViewList.Size = new Size(161, 36);
			lciViewList.SizeConstraintsType = SizeConstraintsType.SupportHorzAlignment;
			lciViewList.Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(136038);
			lciViewList.TextSize = new Size(40, 14);
			lciFontSize.Control = (Control)cbFontSize;
			lciFontSize.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			lciFontSize.Location = new Point(188, 36);
			lciFontSize.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(136050);
			lciFontSize.Size = new Size(161, 36);
			lciFontSize.SizeConstraintsType = SizeConstraintsType.SupportHorzAlignment;
			lciFontSize.Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(136076);
			lciFontSize.TextSize = new Size(40, 14);
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new Point(171, 24);
			emptySpaceItem1.MaxSize = new Size(17, 48);
			emptySpaceItem1.MinSize = new Size(17, 48);
			emptySpaceItem1.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(69032);
			emptySpaceItem1.Size = new Size(17, 48);
			emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			emptySpaceItem1.TextSize = new Size(0, 0);
			emptySpaceItem2.AllowHotTrack = false;
			emptySpaceItem2.Location = new Point(0, 24);
			emptySpaceItem2.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(68966);
			emptySpaceItem2.Size = new Size(10, 48);
			emptySpaceItem2.TextSize = new Size(0, 0);
			emptySpaceItem6.AllowHotTrack = false;
			emptySpaceItem6.Location = new Point(188, 24);
			emptySpaceItem6.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(117256);
			emptySpaceItem6.Size = new Size(161, 12);
			emptySpaceItem6.TextSize = new Size(0, 0);
			emptySpaceItem7.AllowHotTrack = false;
			emptySpaceItem7.Location = new Point(10, 24);
			emptySpaceItem7.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(117696);
			emptySpaceItem7.Size = new Size(161, 12);
			emptySpaceItem7.TextSize = new Size(0, 0);
			emptySpaceItem8.AllowHotTrack = false;
			emptySpaceItem8.Location = new Point(536, 96);
			emptySpaceItem8.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(117466);
			emptySpaceItem8.Size = new Size(81, 10);
			emptySpaceItem8.TextSize = new Size(0, 0);
			emptySpaceItem9.AllowHotTrack = false;
			emptySpaceItem9.Location = new Point(0, 235);
			emptySpaceItem9.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(117662);
			emptySpaceItem9.Size = new Size(617, 12);
			emptySpaceItem9.TextSize = new Size(0, 0);
			layoutControlItem8.Control = (Control)btnCancel;
			layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
			layoutControlItem8.Location = new Point(513, 203);
			layoutControlItem8.MinSize = new Size(33, 26);
			layoutControlItem8.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(136088);
			layoutControlItem8.Size = new Size(104, 32);
			layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem8.TextSize = new Size(0, 0);
			layoutControlItem8.TextVisible = false;
			lciTitle.Control = (Control)txtTitle;
			lciTitle.Location = new Point(0, 0);
			lciTitle.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(136128);
			lciTitle.Size = new Size(617, 24);
			lciTitle.Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(134844);
			lciTitle.TextSize = new Size(40, 14);
			emptySpaceItem4.AllowHotTrack = false;
			emptySpaceItem4.Location = new Point(617, 0);
			emptySpaceItem4.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(111606);
			emptySpaceItem4.Size = new Size(11, 247);
			emptySpaceItem4.TextSize = new Size(0, 0);
			galleryDropDown1.Manager = barManager1;
			galleryDropDown1.Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(136148);
			((ContainerControl)this).AutoScaleDimensions = new SizeF(7f, 14f);
			((ContainerControl)this).AutoScaleMode = AutoScaleMode.Font;
			((Form)this).AutoSize = true;
			((Control)this).ClientSize = new Size(632, 251);
			((Control)this).Controls.Add((Control)layoutControl1);
			((Control)this).Controls.Add((Control)barDockControlLeft);
			((Control)this).Controls.Add((Control)barDockControlRight);
			((Control)this).Controls.Add((Control)barDockControlBottom);
			((Control)this).Controls.Add((Control)barDockControlTop);
			((Form)this).Icon = (Icon)componentResourceManager.GetObject(kgbOBx7BanbFa22Hp9.ol99ukmDA(69302));
			((Form)this).MaximizeBox = false;
			((Form)this).MaximumSize = new Size(643, 284);
			((Form)this).MinimizeBox = false;
			((Form)this).MinimumSize = new Size(642, 283);
			((Control)this).Name = kgbOBx7BanbFa22Hp9.ol99ukmDA(136184);
			((Form)this).SizeGripStyle = SizeGripStyle.Hide;
			((Form)this).StartPosition = FormStartPosition.CenterParent;
			((Form)this).Text = kgbOBx7BanbFa22Hp9.ol99ukmDA(32446);
			((ISupportInitialize)layoutControl1).EndInit();
			((Control)layoutControl1).ResumeLayout(false);
			((ISupportInitialize)txtTitle.Properties).EndInit();
			((ISupportInitialize)barManager1).EndInit();
			((ISupportInitialize)cbFontSize.Properties).EndInit();
			((ISupportInitialize)cbViewList.Properties).EndInit();
			gbRepTitle.ResumeLayout(false);
			((ISupportInitialize)txtTolerancingRep03.Properties).EndInit();
			((ISupportInitialize)txtTolerancingRep02.Properties).EndInit();
			((ISupportInitialize)txtTolerancingRep01.Properties).EndInit();
			((ISupportInitialize)txtTolerancingBottomDescription.Properties).EndInit();
			gbTolTitle.ResumeLayout(false);
			((ISupportInitialize)txtTolerancingTol.Properties).EndInit();
			((ISupportInitialize)cmTolerancingTolEdit.Properties).EndInit();
			((ISupportInitialize)txtTolerancingTopDes.Properties).EndInit();
			((ISupportInitialize)cmTolerancingRepEdit.Properties).EndInit();
			((ISupportInitialize)layoutControlGroup1).EndInit();
			((ISupportInitialize)txtPMITitle).EndInit();
			((ISupportInitialize)layoutControlItem1).EndInit();
			((ISupportInitialize)layoutControlItem4).EndInit();
			((ISupportInitialize)layoutControlItem5).EndInit();
			((ISupportInitialize)layoutControlItem2).EndInit();
			((ISupportInitialize)layoutControlItem3).EndInit();
			((ISupportInitialize)layoutControlItem9).EndInit();
			((ISupportInitialize)emptySpaceItem3).EndInit();
			((ISupportInitialize)layoutcontroll).EndInit();
			((ISupportInitialize)layoutControlItem6).EndInit();
			((ISupportInitialize)emptySpaceItem5).EndInit();
			((ISupportInitialize)lciViewList).EndInit();
			((ISupportInitialize)lciFontSize).EndInit();
			((ISupportInitialize)emptySpaceItem1).EndInit();
			((ISupportInitialize)emptySpaceItem2).EndInit();
			((ISupportInitialize)emptySpaceItem6).EndInit();
			((ISupportInitialize)emptySpaceItem7).EndInit();
			((ISupportInitialize)emptySpaceItem8).EndInit();
			((ISupportInitialize)emptySpaceItem9).EndInit();
			((ISupportInitialize)layoutControlItem8).EndInit();
			((ISupportInitialize)lciTitle).EndInit();
			((ISupportInitialize)emptySpaceItem4).EndInit();
			((ISupportInitialize)galleryDropDown1).EndInit();
			((Control)this).ResumeLayout(false);
			((Control)this).PerformLayout();
		}
	}
}
