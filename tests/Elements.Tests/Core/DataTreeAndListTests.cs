/*
 * Tests for saving values to data-tree nodes and loading them back, and for the small collection
 * and pooling helpers. Saves and loads are checked for numbers, vectors, strings, enums, decimals,
 * Rect, RefID and colorX, including how wrong node kinds and out-of-range numbers fail. The
 * collection tests cover SlimList, SlimPoolList, ReadOnlyListWrapper, the single-item enumerable
 * and the Pool borrow/return cycle. Pool tests use private item types so that pooled instances
 * seen here are only those these tests returned.
 */
using System.Globalization;
using System.IO;
using Elements.Core;
using Renderite.Shared;
using Xunit;

namespace Elements.Tests.Core;

public class DataTreeAndListTests
{
	// Types used only here, so the pools these tests borrow from are not shared with other tests.
	private sealed class PoolItem { }

	/// <summary>
	/// Counts Clean calls, so the pool test can confirm that Return cleans the object exactly once.
	/// </summary>
	private sealed class Cleanable : IPoolable
	{
		public int cleanCount;
		public void Clean() => cleanCount++;
	}

	[Fact]
	public void LoadSaveHelper_RoundTripsScalarsVectorsStringsEnumsAndColorX()
	{
		Assert.Equal(-42, (-42).Save().LoadInt());
		Assert.Equal(0.25f, 0.25f.Save().LoadFloat());
		Assert.Equal(new float3(1f, -2f, 3.5f), new float3(1f, -2f, 3.5f).Save().LoadFloat3());
		Assert.Equal("héllo", "héllo".Save().LoadString());
		// A null string saves to a node that loads back as null rather than empty.
		Assert.Null(((string)null).Save().LoadString());
		Assert.Equal(ColorProfile.Linear, DataTreeValue.FromEnum(ColorProfile.Linear).ExtractEnum<ColorProfile>());

		var c = new colorX(new color(0.1f, 0.2f, 0.3f, 0.4f), ColorProfile.Linear);
		colorX loaded = c.Save().LoadColorX();
		Assert.Equal(c.baseColor, loaded.baseColor);
		Assert.Equal(ColorProfile.Linear, loaded.profile);
	}

	[Fact]
	public void LoadColorX_FourElementListHasNoProfileAndFallsBackToSRGBAlpha()
	{
		// A plain color saves as a four-element list with no profile entry. Loading it as colorX
		// must therefore pick a default profile.
		colorX loaded = new color(1f, 0.5f, 0f, 1f).Save().LoadColorX();
		Assert.Equal(ColorProfile.sRGBAlpha, loaded.profile);
		Assert.Equal(new color(1f, 0.5f, 0f, 1f), loaded.baseColor);
	}

	[Fact]
	public void Decimal_IsSavedAsInvariantText_WhateverTheCurrentCulture()
	{
		CultureInfo previous = CultureInfo.CurrentCulture;
		try
		{
			// de-DE writes decimals with a comma. The saved text must still read "1.5", so parsing
			// does not depend on the culture.
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			DataTreeNode node = 1.5m.Save();
			Assert.Equal("1.5", ((DataTreeValue)node).Extract<string>());
			Assert.Equal(1.5m, node.LoadDecimal());
		}
		finally
		{
			CultureInfo.CurrentCulture = previous;
		}
	}

	[Fact]
	public void Enums_AreStoredByNameIncludingFlagCombinations_AndUnknownNamesThrow()
	{
		var flags = FileAttributes.ReadOnly | FileAttributes.Hidden;
		DataTreeValue node = DataTreeValue.FromEnum(flags);
		// Flag combinations are stored as the comma-joined names of the set flags.
		Assert.Equal("ReadOnly, Hidden", node.Extract<string>());
		Assert.Equal(flags, node.ExtractEnum<FileAttributes>());
		Assert.Throws<FormatException>(() => new DataTreeValue("Purple").ExtractEnum<ColorProfile>());
	}

	[Fact]
	public void Extract_ConvertsBetweenNumericKindsOnlyWhenTheValueFits()
	{
		// A byte node (as color32 saves) read as float, and an integral double read as int.
		Assert.Equal(200f, ((byte)200).Save().LoadFloat());
		Assert.Equal(3, 3.0.Save().LoadInt());
		// Out of range or a fractional part fails instead of wrapping or rounding.
		Assert.Throws<InvalidCastException>(() => 300.Save().LoadByte());
		Assert.Throws<InvalidCastException>(() => 2.5f.Save().LoadInt());
		Assert.Throws<InvalidCastException>(() => (-1).Save().LoadUint());
	}

	[Fact]
	public void WrongNodeKind_IsRejected()
	{
		// float2 saves as a two-element list. It therefore fails as a scalar and as a Rect, and
		// too short a list fails as a float3.
		DataTreeNode list = new float2(1f, 2f).Save();
		Assert.Throws<InvalidCastException>(() => list.LoadFloat());
		Assert.Throws<InvalidCastException>(() => 1f.Save().LoadFloat3());
		Assert.Throws<InvalidCastException>(() => list.LoadRect());
		Assert.Throws<InvalidCastException>(() => "abc".Save().LoadInt());
		Assert.Throws<InvalidCastException>(() => ((string)null).Save().LoadInt());
		// Too short a list fails on the missing index rather than inventing a component.
		Assert.Throws<ArgumentOutOfRangeException>(() => list.LoadFloat3());
	}

	[Fact]
	public void Rect_RoundTripsThroughTreeAndBinary()
	{
		var rect = new Rect(1.5f, -2f, 3f, 4.25f);
		Rect fromTree = rect.Save().LoadRect();
		Assert.Equal(rect.position, fromTree.position);
		Assert.Equal(rect.size, fromTree.size);

		using var stream = new MemoryStream();
		new BinaryWriter(stream).Write(rect);
		stream.Position = 0;
		Rect fromBinary = new BinaryReader(stream).ReadRect();
		Assert.Equal(rect.position, fromBinary.position);
		// xmax is x + width: 1.5 + 3 = 4.5.
		Assert.Equal(4.5f, fromBinary.xmax);
		Assert.Equal(4.25f, fromBinary.height);
	}

	[Fact]
	public void RefID_RoundTripsThroughTreeAndBinary()
	{
		var id = (RefID)0x1A2B_0000_FFFFUL;
		Assert.Equal(id, id.Save().LoadRefID());

		using var stream = new MemoryStream();
		new BinaryWriter(stream).Write(id);
		// A RefID is written as a single 8-byte ulong.
		Assert.Equal(8, stream.Length);
		stream.Position = 0;
		Assert.Equal(0x1A2B_0000_FFFFUL, (ulong)new BinaryReader(stream).ReadRefID());
	}

	/// <summary>
	/// Cases: empty text, the prefix alone, a missing "ID" prefix, non-hex digits, an embedded
	/// space, and 17 hex digits, which is 2^64 and overflows a ulong.
	/// </summary>
	[Theory]
	[InlineData("")]
	[InlineData("ID")]
	[InlineData("1A2B")]
	[InlineData("IDxyz")]
	[InlineData("ID 1A")]
	[InlineData("ID10000000000000000")]
	public void RefID_Parse_RejectsMalformedText(string text)
	{
		Assert.Throws<FormatException>(() => new DataTreeValue(text).LoadRefID());
	}

	[Fact]
	public void SlimList_AddInsertRemoveEnumerate_AcrossInlineAndListStorage()
	{
		var list = new SlimList<string>();
		list.Add("a");
		Assert.True(list.HasSingleItem);
		Assert.Throws<ArgumentOutOfRangeException>(() => list[1]);

		list.Add("c");
		// Trace: [a] becomes [a, c], then [a, b, c] after the insert at 1, then [z, a, b, c] after
		// the insert at 0.
		list.Insert(1, "b");
		list.Insert(0, "z");
		Assert.False(list.HasSingleItem);
		Assert.Equal(new[] { "z", "a", "b", "c" }, list.ToArray());

		Assert.True(list.Remove("z"));
		Assert.False(list.Remove("missing"));
		// [a, b, c] loses index 2, leaving [a, b], where b is at index 1.
		list.RemoveAt(2);
		Assert.Equal(1, list.IndexOf("b"));
		list.RemoveAt(0);
		// Back to one item: it is stored inline again.
		Assert.True(list.HasSingleItem);
		Assert.Equal(new[] { "b" }, list.ToArray());
		list.RemoveAt(0);
		Assert.Equal(0, list.Count);
		Assert.Empty(list);
	}

	[Fact]
	public void SlimPoolList_BorrowsForSeveralItems_AndReturnsTheListCleared()
	{
		var a = new PoolItem();
		var b = new PoolItem();
		var list = new SlimPoolList<PoolItem>();
		list.Add(a);
		list.Add(b);
		Assert.Equal(new[] { a, b }, list.ToArray());

		// Dropping to one item hands the backing list back; it must come back empty.
		Assert.True(list.Remove(b));
		Assert.True(list.HasSingleItem);
		Assert.Same(a, list[0]);
		// If the backing list went back to the pool still holding b, this borrow would see it.
		Assert.Empty(Pool.BorrowList<PoolItem>());

		list.Add(b);
		// Clear with two items must also return the backing list empty.
		list.Clear();
		Assert.Equal(0, list.Count);
		Assert.Empty(Pool.BorrowList<PoolItem>());
	}

	[Fact]
	public void ReadOnlyListWrapper_GetterWrapperSeesTheCurrentList()
	{
		var first = new List<int> { 1, 2 };
		IReadOnlyList<int> current = first;
		// The getter is evaluated on each access, so replacing `current` is visible through the
		// wrapper.
		var wrapper = new ReadOnlyListWrapper<int>(() => current);
		Assert.Equal(2, wrapper[1]);

		current = new List<int> { 7, 8, 9 };
		Assert.Equal(3, wrapper.Count);
		Assert.Equal(new[] { 7, 8, 9 }, wrapper);
		Assert.Throws<ArgumentNullException>(() => new ReadOnlyListWrapper<int>((IReadOnlyList<int>)null));
	}

	[Fact]
	public void SingleItemEnumerable_YieldsTheItemOnceAndResets()
	{
		Assert.Equal(new[] { 5 }, 5.AsSingleItemEnumerable());

		var e = "x".AsSingleItemEnumerable().GetEnumerator();
		// Before the first MoveNext, Current is the default value, which is null for string.
		Assert.Null(e.Current);
		Assert.True(e.MoveNext());
		Assert.Equal("x", e.Current);
		Assert.False(e.MoveNext());
		// Once the item has been yielded, MoveNext stays false until Reset starts the enumeration
		// again.
		Assert.False(e.MoveNext());
		e.Reset();
		Assert.True(e.MoveNext());
	}

	[Fact]
	public void Pool_ReturnClearsAndNullsTheReference_AndReusesTheInstance()
	{
		var list = Pool.BorrowList<PoolItem>();
		list.Add(new PoolItem());
		var kept = list;
		Pool.Return(ref list);
		Assert.Null(list);
		Assert.Empty(kept);
		// The pool gives back the same list instance on the next borrow, already cleared.
		Assert.Same(kept, Pool.BorrowList<PoolItem>());

		var dict = Pool.BorrowDictionary<PoolItem, int>();
		dict.Add(new PoolItem(), 1);
		Pool.Return(ref dict);
		Assert.Empty(Pool.BorrowDictionary<PoolItem, int>());

		var obj = Pool.Borrow<Cleanable>();
		var keptObj = obj;
		Pool.Return(ref obj);
		Assert.Null(obj);
		Assert.Equal(1, keptObj.cleanCount);

		List<PoolItem> none = null;
		// Returning a null reference must complete without throwing.
		Pool.Return(ref none);
	}
}
