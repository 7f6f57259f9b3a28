// Stands in for PDFiumSharp's PdfPageCollection: the pages of a document, each loaded on first access.
using System;
using System.Collections.Generic;

namespace PDFiumSharp
{
	public class PdfPageCollection
	{
		private readonly PdfDocument _document;
		private readonly Dictionary<int, PdfPage> _loaded = new Dictionary<int, PdfPage>();

		internal PdfPageCollection(PdfDocument document)
		{
			_document = document;
		}

		public int Count
		{
			get
			{
				lock (PDFium.Lock)
					return PDFium.FPDF_GetPageCount(_document.Handle);
			}
		}

		public PdfPage this[int index]
		{
			get
			{
				if (index < 0 || index >= Count)
					throw new ArgumentOutOfRangeException(nameof(index));

				lock (PDFium.Lock)
				{
					if (!_loaded.TryGetValue(index, out var page))
					{
						var handle = PDFium.FPDF_LoadPage(_document.Handle, index);
						if (handle == IntPtr.Zero)
							throw new System.IO.InvalidDataException($"PDFium could not load page {index}: {PDFium.LastErrorText()}");

						page = new PdfPage(handle, index);
						_loaded.Add(index, page);
					}
					return page;
				}
			}
		}

		internal void CloseAll()
		{
			lock (PDFium.Lock)
			{
				foreach (var page in _loaded.Values)
					page.Close();

				_loaded.Clear();
			}
		}
	}
}
