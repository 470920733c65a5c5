// Stand-in for DevExpress.Utils.ImageCollection (part A): a keyed list of images, filled by designer code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public class Images
	{
		readonly List<Image> images = new List<Image>();
		readonly List<string> keys = new List<string>();
		public Image this[int index] => index >= 0 && index < images.Count ? images[index] : null;
		public void Insert(int index, Image image, string key)
		{
			index = Math.Max(0, Math.Min(index, images.Count));
			images.Insert(index, image);
			keys.Insert(index, key ?? "");
		}
		public void SetKeyName(int index, string key) { if (index >= 0 && index < keys.Count) keys[index] = key ?? ""; }
	}

	// The type of ImageCollection.ImageStream (the forms' resources hold none).
	[Serializable]
	public class ImageCollectionStreamer { }

	public class ImageCollection : Component, ISupportInitialize
	{
		public ImageCollection(IContainer container) { container?.Add(this); }
		public Images Images { get; } = new Images();
		public Size ImageSize { get; set; } = new Size(16, 16);
		public ImageCollectionStreamer ImageStream { get; set; }
		public void InsertImage(Image image, string name, Type resourceType, int index) => Images.Insert(index, image, name);
		public void BeginInit() { }
		public void EndInit() { }
		// The image at index of an ImageCollection or an ImageList (as set on SelectImageList, SmallImages...).
		public static Image GetImageListImage(object images, int index)
		{
			if (images is ImageCollection c) return c.Images[index];
			if (images is ImageList l && index >= 0 && index < l.Images.Count) return l.Images[index];
			return null;
		}
	}
}
