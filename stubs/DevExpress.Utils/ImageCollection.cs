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
		public event EventHandler Changed;
		public int Count => images.Count;
		public Image this[int index] => index >= 0 && index < images.Count ? images[index] : null;
		public Image this[string key] => this[keys.IndexOf(key)];
		public int IndexOf(string key) => keys.IndexOf(key);
		public int Add(Image image, string key = "") { Insert(images.Count, image, key); return images.Count - 1; }
		public void Insert(int index, Image image, string key)
		{
			index = Math.Max(0, Math.Min(index, images.Count));
			images.Insert(index, image);
			keys.Insert(index, key ?? "");
			Changed?.Invoke(this, EventArgs.Empty);
		}
		public void SetKeyName(int index, string key) { if (index >= 0 && index < keys.Count) keys[index] = key ?? ""; }
		public string GetKeyName(int index) => index >= 0 && index < keys.Count ? keys[index] : "";
		public void Clear() { images.Clear(); keys.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
	}

	// What ImageCollection.ImageStream hands out and takes back: a copy of the images and their keys.
	[Serializable]
	public class ImageCollectionStreamer
	{
		internal readonly List<KeyValuePair<string, Image>> Items = new List<KeyValuePair<string, Image>>();
		public ImageCollectionStreamer(ImageCollection collection)
		{
			for (int i = 0; i < collection.Images.Count; i++)
				Items.Add(new KeyValuePair<string, Image>(collection.Images.GetKeyName(i), collection.Images[i]));
		}
	}

	public class ImageCollection : Component, ISupportInitialize
	{
		public ImageCollection() { }
		public ImageCollection(IContainer container) { container?.Add(this); }
		public Images Images { get; } = new Images();
		public Size ImageSize { get; set; } = new Size(16, 16);
		// A null stream (the form's resources are absent) leaves the collection as it is.
		public ImageCollectionStreamer ImageStream
		{
			get => new ImageCollectionStreamer(this);
			set
			{
				if (value == null) return;
				Images.Clear();
				foreach (var item in value.Items) Images.Add(item.Value, item.Key);
			}
		}
		public void InsertImage(Image image, string name, Type resourceType, int index) => Images.Insert(index, image, name);
		public int AddImage(Image image) => Images.Add(image);
		public int AddImage(Image image, string name) => Images.Add(image, name);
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
