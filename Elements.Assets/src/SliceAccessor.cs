using System.Collections.Generic;

namespace Elements.Assets;
/**
        * SliceAccessor class handles the caching of slices
        * for the cases where Bitmap3D is loaded from disk.
        * The purpose of it is to keep around currently unused slices
        * to allow the asset loader to load later
        * residual slices from the cache instead of always loading from disk.
        *
        * SliceAccessor always holds two slices in memory:
        * the current one and maximally one unused one.
        * The second slot switches among previously accessed
        * slices in alternating fashion.
        */
internal class SliceAccessor
{
	private List<string> paths;
	private List<Bitmap2D> slices;

	/// <summary>
	/// In path mode the count is the number of files. In list mode it is the number of preloaded
	/// slices.
	/// </summary>
	public int Count => paths?.Count ?? slices.Count;

	/// <summary>
	/// -1 marks an empty cache slot, because no real layer has that index.
	/// </summary>
	private int slice0layer = -1;
	private int slice1layer = -1;

	public SliceAccessor(List<string> paths)
	{
		this.paths = paths;

		//slices are initialized with
		//nulls to avoid pushing onto a list
		//upon every slice change
		slices = new List<Bitmap2D> {null, null};
	}

	public SliceAccessor(List<Bitmap2D> slices)
	{
		this.slices = slices;
	}

	public Bitmap2D GetSlice(int layer)
	{
		if (paths == null)
		{
			// In list mode every slice is already in memory, so it is indexed directly with no
			// caching.
			return slices[layer];
		}

		if (layer == slice0layer)
		{
			return slices[0];
		}

		if (layer == slice1layer)
		{
			return slices[1];
		}

		//Load second image cache slot with
		//incoming asset and evict FIFO-policy-style
		//first cache slot
		slices[0] = slices[1];
		// The older slot is dropped. The newest load always goes into slot 1, so at most two
		// slices stay alive.
		slice0layer = slice1layer;

		slice1layer = -1;
		slices[1] = Bitmap2D.Load(paths[layer], false);

		//Image returned by Bitmap2D constructor can be (0,0)
		//which victimizes opengl rendering with INVALID_SIZE errors
		if (slices[1].Size.x == 0 || slices[1].Size.y == 0)
		{
			// This throws after slot 1 has been overwritten, while slice1layer still marks it
			// empty.
			throw new System.Exception("Error loading slice file: " + paths[layer]);
		}

		slice1layer = layer;
		return slices[1];
	}
}
