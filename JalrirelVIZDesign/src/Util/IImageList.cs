/*
 * Declares the shell's COM image-list interface for managed callers, plus a one-method interface
 * for applying a language. With InterfaceIsIUnknown, the runtime maps each method to a native
 * vtable slot in declaration order, after the three IUnknown slots. The member order must
 * therefore match the native interface: renaming a method is harmless, but moving one sends every
 * later call to the wrong function. PreserveSig on each method returns the HRESULT as the int
 * result, so failures arrive as return codes the caller must check rather than as exceptions.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Jalrirel.VIZDesign.Util
{
    /* hopeful declarations of ShellImageList           */
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("46EB5926-582E-4017-9FDF-E8998DAA0950")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    interface IImageList
    {
        /// <summary>
        /// Adds an image with its mask bitmap; on success the new image's index is written to pi.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int Add(
            IntPtr hbmImage,
            IntPtr hbmMask,
            ref int pi);

        /// <summary>
        /// Replaces the icon at index i, or appends it when i is -1; the resulting index comes back
        /// in pi.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int ReplaceIcon(
            int i,
            IntPtr hicon,
            ref int pi);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int SetOverlayImage(
            int iImage,
            int iOverlay);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int Replace(
            int i,
            IntPtr hbmImage,
            IntPtr hbmMask);

        /// <summary>
        /// Pixels matching the crMask color become transparent when the mask is generated.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int AddMasked(
            IntPtr hbmImage,
            int crMask,
            ref int pi);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int Draw(
            ref IMAGELISTDRAWPARAMS pimldp);

        /// <summary>
        /// Passing -1 removes every image in the list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int Remove(
            int i);

        /// <summary>
        /// The icon handle written to picon belongs to the caller, who must destroy it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int GetIcon(
            int i,
            int flags,
            ref IntPtr picon);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int GetImageInfo(
            int i,
            ref IMAGEINFO pImageInfo);

        /// <summary>
        /// Depending on uFlags, copies or swaps image iSrc of punkSrc with slot iDst.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int Copy(
            int iDst,
            IImageList punkSrc,
            int iSrc,
            int uFlags);

        /// <summary>
        /// Builds a new list from image i1 with image i2 drawn over it, offset by dx and dy. The
        /// list comes back in ppv as a raw pointer for the interface named by riid, and the caller
        /// must release it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int Merge(
            int i1,
            IImageList punk2,
            int i2,
            int dx,
            int dy,
            ref Guid riid,
            ref IntPtr ppv);

        /// <summary>
        /// ppv receives a copy of the list as a raw pointer for interface riid, and the caller must
        /// release it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int Clone(
            ref Guid riid,
            ref IntPtr ppv);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int GetImageRect(
            int i,
            ref RECT prc);

        /// <summary>
        /// Every image in a list shares one size, in pixels, written to cx and cy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int GetIconSize(
            ref int cx,
            ref int cy);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int SetIconSize(
            int cx,
            int cy);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int GetImageCount(
            ref int pi);

        /// <summary>
        /// Grows or shrinks the list to uNewCount images.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int SetImageCount(
            int uNewCount);

        /// <summary>
        /// The previous background color is returned in pclr.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int SetBkColor(
            int clrBk,
            ref int pclr);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int GetBkColor(
            ref int pclr);

        /// <summary>
        /// Dragging follows a fixed order: BeginDrag, then DragEnter on a window, DragMove as the
        /// pointer moves, and DragLeave and EndDrag to finish.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int BeginDrag(
            int iTrack,
            int dxHotspot,
            int dyHotspot);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int EndDrag();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int DragEnter(
            IntPtr hwndLock,
            int x,
            int y);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int DragLeave(
            IntPtr hwndLock);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int DragMove(
            int x,
            int y);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int SetDragCursorImage(
            ref IImageList punk,
            int iDrag,
            int dxHotspot,
            int dyHotspot);

        /// <summary>
        /// A nonzero fShow shows the drag image and zero hides it, without locking the window.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int DragShowNolock(
            int fShow);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int GetDragImage(
            ref PNT ppt,
            ref PNT pptHotspot,
            ref Guid riid,
            ref IntPtr ppv);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int GetItemFlags(
            int i,
            ref int dwFlags);

        /// <summary>
        /// Returns in piIndex the image index assigned to overlay number iOverlay.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        int GetOverlayImage(
            int iOverlay,
            ref int piIndex);
    };

    #region SHResouce
    /// <summary>
    /// SetLanguage takes no argument, so an implementer must get the language to apply from its own
    /// state.
    /// </summary>
    public interface SHResouce
    {
        void SetLanguage();
    }
    #endregion
}
