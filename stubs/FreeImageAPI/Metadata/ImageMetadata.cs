// Stands in for the FreeImage .NET wrapper's metadata models (FreeImageAPI.Metadata): the EXIF, IPTC, XMP, comment
// and animation data that a loaded bitmap carries, each of which can be destroyed before the bitmap is saved again.
using System.Collections;
using System.Collections.Generic;

namespace FreeImageAPI.Metadata
{
	/// <summary>
	/// The metadata models of a bitmap. Enumeration runs over a snapshot, so models may be destroyed meanwhile.
	/// </summary>
	public class ImageMetadata : IEnumerable<MetadataModel>
	{
		private readonly List<MetadataModel> models = new List<MetadataModel>();

		public ImageMetadata(FIBITMAP dib, bool hideEmptyModels, bool readOnly)
		{
			var d = FreeImage.Get(dib);
			Add(d, FREE_IMAGE_MDMODEL.FIMD_COMMENTS, d.Comments != null, hideEmptyModels);
			Add(d, FREE_IMAGE_MDMODEL.FIMD_EXIF_MAIN, d.Exif != null, hideEmptyModels);
			Add(d, FREE_IMAGE_MDMODEL.FIMD_IPTC, d.Iptc != null, hideEmptyModels);
			Add(d, FREE_IMAGE_MDMODEL.FIMD_XMP, d.Xmp != null, hideEmptyModels);
			Add(d, FREE_IMAGE_MDMODEL.FIMD_ANIMATION, d.Animated, hideEmptyModels);
		}

		private void Add(Dib dib, FREE_IMAGE_MDMODEL model, bool present, bool hideEmpty)
		{
			if (present || !hideEmpty)
				models.Add(new MetadataModel(dib, model));
		}

		public IEnumerator<MetadataModel> GetEnumerator() => new List<MetadataModel>(models).GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class MetadataModel
	{
		private readonly Dib dib;

		internal MetadataModel(Dib dib, FREE_IMAGE_MDMODEL model)
		{
			this.dib = dib;
			Model = model;
		}

		public FREE_IMAGE_MDMODEL Model { get; }

		/// <summary>
		/// Removes every tag of this model from the bitmap.
		/// </summary>
		public bool DestroyModel()
		{
			switch (Model)
			{
				case FREE_IMAGE_MDMODEL.FIMD_COMMENTS: dib.Comments = null; break;
				case FREE_IMAGE_MDMODEL.FIMD_EXIF_MAIN: dib.Exif = null; break;
				case FREE_IMAGE_MDMODEL.FIMD_IPTC: dib.Iptc = null; break;
				case FREE_IMAGE_MDMODEL.FIMD_XMP: dib.Xmp = null; break;
				case FREE_IMAGE_MDMODEL.FIMD_ANIMATION: dib.Animated = false; break;
			}
			return true;
		}
	}
}
