/*
 * Sends menu-usage records to the license server, but only when the product runs under a server
 * license. The overloads that take ItemClickEventArgs check the license type first, work out the
 * menu names from the clicked ribbon item, and pass them to the three-string overload. That
 * overload builds an ShLicenseReport for the server address held by MelvoRaVIZDesign.licenseClient
 * and adds one record. Exceptions are swallowed, so a logging failure never interrupts the caller.
 */
using System;

using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraVerticalGrid;

using Jalrirel.License.Core;
using Jalrirel.VIZDesign.Interface;
using Jalrirel.VIZDesign.Properties;

namespace Jalrirel.VIZDesign.Util
{
    public static class LogHelper
    {
        /// <summary>
        /// 로그인 후에 각 single ribbon button 또는 새 Form 부르기 전에 호출하면 됨.
        /// 각 메뉴 사용에 대한 Log 를 남기는 함수.
        /// </summary>
        /// <param name="strTopMenu">예:견적서</param>
        /// <param name="strGroupMenu">예:문서작성</param>
        /// <param name="strButtonMenu">예:새로만들기</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void InsertFunctionLog(string strTopMenu, string strGroupMenu, string strButtonMenu)
        {
            try
            {
                // The license type is checked here too, so direct callers under other license
                // types send nothing. Each record also carries the product type and the
                // application version.
                if (MelvoRaVIZDesign.CertifiedLicenseType == CertifiedLicenseTypes.LICENSE_SERVER)
                {
                    ShLicenseReport report = new ShLicenseReport(MelvoRaVIZDesign.licenseClient.ServerIp, MelvoRaVIZDesign.licenseClient.ServerPort);

                    report.AddReportData((int)MelvoRaVIZDesign.ProductType, App.ApplicationVersion, strTopMenu, strGroupMenu, strButtonMenu);
                }
            }
            catch (Exception)
            {

            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void InsertFunctionLog(string strTopMenu, string strGroupMenu, ItemClickEventArgs e)
        {
            if (MelvoRaVIZDesign.CertifiedLicenseType != CertifiedLicenseTypes.LICENSE_SERVER)
                return;            

            // The clicked item's caption is logged as the button name.
            InsertFunctionLog(strTopMenu, strGroupMenu, e.Item.Caption);
        }

        /// <summary>
        /// 로그인 후에 각 single ribbon button 또는 새 Form 부르기 전에 호출하면 됨.
        /// 각 메뉴 사용에 대한 Log 를 남기는 함수.
        /// </summary>
        /// <param name="e">클릭된 리본 항목</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void InsertFunctionLog(ItemClickEventArgs e)
        {
            // Checked before any work, so non-server licenses skip the ribbon inspection.
            if (MelvoRaVIZDesign.CertifiedLicenseType != CertifiedLicenseTypes.LICENSE_SERVER)
                return;

            string strPageTag = string.Empty;
            string strGroupTag = string.Empty;

            try
            {
                // Without a link, the item's place in the ribbon cannot be found, so nothing is
                // logged.
                if (e.Link == null)
                    return;

                if (e.Link.Links is RibbonQuickToolbarItemLinkCollection)
                {
                    // 자주 사용하는 명령 toolbar 
                    strPageTag = e.Item.Caption;
                    // A quick access toolbar item has no page or group of its own, so its caption
                    // fills both.
                    strGroupTag = e.Item.Caption;
                }
                else if (e.Link.Links is RibbonPageGroupItemLinkCollection)
                {
                    // 리본
                    RibbonPageGroup pageGroup = (e.Link.Links as RibbonPageGroupItemLinkCollection).PageGroup;

                    strPageTag = pageGroup.Page.Text;
                    strGroupTag = pageGroup.Text;
                }

                // When the link is in neither collection type, both names stay empty. Items whose
                // group matches the TEXT_GROUP_BASIC_FUNCTIONS resource text are logged under the
                // TEXT_PAGE_ENTIRE page name instead of their own page.
                if (strGroupTag.Equals(ResourceManager.GetResource("TEXT_GROUP_BASIC_FUNCTIONS", "자주 사용하는 명령")))
                    strPageTag = ResourceManager.GetResource("TEXT_PAGE_ENTIRE", "전체");

                InsertFunctionLog(strPageTag, strGroupTag, e.Item.Caption);
            }
            catch (Exception)
            {

            }
        }

    }
}
