/*
 * Tests for animation tracks in three families: raw tracks (frames at a fixed interval), discrete
 * tracks (keyframes that switch value) and curve tracks (keyframes with tangents and interpolation
 * modes). Other tests cover the lookups from element type to track class, the AnimX binary round
 * trip and SRT subtitle import. The generic helpers CheckRaw, CheckDiscrete and CheckCurve run one
 * scenario against each element type, using values whose blends are known in advance. The lookup
 * and round-trip tests walk ElementTypes through each family's lookup, with reflection and dynamic
 * calling members whose types vary per track.
 */
using System.Runtime.CompilerServices;
using Elements.Assets;
using Elements.Core;
using Xunit;

namespace Elements.Tests.Assets.Anim;

public class AnimationTests
{
	private static readonly Uri UriA = new Uri("https://example.com/a");
	private static readonly Uri UriB = new Uri("https://example.com/b");

	/// <summary>
	/// CallerFilePath fills source with this source file's path at compile time, so fixtures such
	/// as sample.srt are found beside it whatever the working directory.
	/// </summary>
	private static string Fixture(string name, [CallerFilePath] string source = "") => Path.Combine(Path.GetDirectoryName(source)!, name);

	private static void Near(floatQ expected, floatQ actual)
	{
		// Blended rotations are normalized and not bit-exact, so the summed absolute difference of
		// the four components only has to stay under 1e-4.
		Assert.True(MathF.Abs(expected.x - actual.x) + MathF.Abs(expected.y - actual.y) + MathF.Abs(expected.z - actual.z) + MathF.Abs(expected.w - actual.w) < 1e-4f, $"expected {expected}, got {actual}");
	}

	/// <summary>
	/// V3, M and C grow linearly with x, so halfway between the values for 0 and 10 lies the value
	/// for 5, e.g. V3(5) = (5, 10, 15).
	/// </summary>
	private static float3 V3(float x) => new float3(x, 2 * x, 3 * x);
	private static float4x4 M(float x) => float4x4.Identity * x;
	private static color C(float x) => new color(x, x / 2, x / 4, x / 8);

	// Frames [a, b, b] half a second apart: blends in the first interval, holds after the end.
	private static void CheckRaw<T>(RawAnimationTrack<T> track, T a, T b, T mid)
	{
		var sampler = (IAnimationTrack<T>)track;
		track.Interval = 0.5f;
		track.AppendFrame(a);
		// The track holds one frame, so writing index 2 with expandIfSmall grows it to three
		// frames and leaves the new slot 1 at default.
		track.SetFrame(2, b, expandIfSmall: true);
		Assert.Equal(default, track.GetFrame(1));
		track.SetFrame(1, b);
		// Three frames at 0.5 s give 3 × 0.5 = 1.5 s, so duration counts one interval per frame,
		// the last one included.
		Assert.Equal(1.5f, track.Duration);
		// 0.25 s is halfway between frame 0 (0 s) and frame 1 (0.5 s); the string and Uri tracks
		// pass b as mid, so at that point they already show the next frame.
		Assert.Equal(mid, sampler.Sample(0.25f));
		// SampleRaw does not blend: 0.4 s still yields frame 0, and 0.5 s yields frame 1.
		Assert.Equal(a, track.SampleRaw(0.4f));
		Assert.Equal(b, track.SampleRaw(0.5f));
		// 9 s is past the 1.5 s duration, so the last frame is held.
		Assert.Equal(b, sampler.Sample(9f));
	}

	[Fact]
	public void RawTracks_AppendSetAndSample()
	{
		CheckRaw(new RawFloatAnimationTrack(), 0f, 10f, 5f);
		CheckRaw(new RawFloat3AnimationTrack(), V3(0), V3(10), V3(5));
		CheckRaw(new RawInt3AnimationTrack(), new int3(0, 0, 0), new int3(10, 20, 30), new int3(5, 10, 15));
		CheckRaw(new RawFloat4x4AnimationTrack(), M(0), M(10), M(5));
		CheckRaw(new RawColorAnimationTrack(), C(0), C(1), C(0.5f));
		CheckRaw(new RawStringAnimationTrack(), "a", "b", "b");
		CheckRaw(new RawUriAnimationTrack(), UriA, UriB, UriB);

		var rotation = new RawFloatQAnimationTrack { Interval = 1f };
		rotation.AppendFrame(floatQ.Identity);
		rotation.AppendFrame(floatQ.AxisAngle(float3.Forward, 90f));
		// The blend is normalized back to a rotation.
		Near(floatQ.AxisAngle(float3.Forward, 45f), rotation.Sample(0.5f));

		// The colour track also serves colorX, tagged with the sRGBAlpha profile.
		var colors = new RawColorAnimationTrack { Interval = 1f };
		colors.AppendFrame(C(1));
		Assert.Equal(new colorX(C(1), Renderite.Shared.ColorProfile.sRGBAlpha), ((IAnimationTrack<colorX>)colors).Sample(0f));
	}

	// Keyframes inserted out of order; a key counts only after its own time.
	private static void CheckDiscrete<T>(DiscreteAnimationTrack<T> track, T a, T b)
	{
		// InsertKeyFrame returns the index the key lands at: b at 2 s takes 0 in the empty track,
		// then a at 1 s also takes 0 and pushes b to 1, so keys stay sorted by time.
		Assert.Equal(0, track.InsertKeyFrame(b, 2f));
		Assert.Equal(0, track.InsertKeyFrame(a, 1f));
		Assert.Equal(-1, track.GetKeyframeIndex(1f));
		// At 1.5 s the key at 1 s (index 0) applies; at 9 s the key at 2 s (index 1) applies.
		Assert.Equal(0, track.GetKeyframeIndex(1.5f));
		Assert.Equal(1, track.GetKeyframeIndex(9f));
		// Before the first key the first key's value comes back, and at exactly 2 s a still
		// applies because b counts only after 2 s.
		Assert.Equal(a, track.Sample(0f));
		Assert.Equal(a, track.Sample(2f));
		Assert.Equal(b, track.Sample(2.5f));
		// Duration is the time of the last key, 2 s.
		Assert.Equal(2f, track.Duration);
		Assert.Throws<ArgumentOutOfRangeException>(() => track.InsertKeyFrame(a, -1f));
	}

	[Fact]
	public void DiscreteTracks_InsertAndSample()
	{
		CheckDiscrete(new DiscreteFloatAnimationTrack(), 1f, 2f);
		CheckDiscrete(new DiscreteFloat3AnimationTrack(), V3(1), V3(2));
		CheckDiscrete(new DiscreteFloat4x4AnimationTrack(), M(1), M(2));
		CheckDiscrete(new DiscreteFloatQAnimationTrack(), floatQ.Identity, floatQ.AxisAngle(float3.Up, 30f));
		CheckDiscrete(new DiscreteColorAnimationTrack(), C(0.2f), C(0.4f));
		// Null is accepted as a string keyframe value.
		CheckDiscrete(new DiscreteStringAnimationTrack(), null, "b");
		CheckDiscrete(new DiscreteUriAnimationTrack(), UriA, UriB);
	}

	// Keys v(0) at 1 s (right tangent v(2)) and v(10) at 3 s (left tangent v(4)), sampled at 1.5 s.
	private static void CheckCurve<T>(CurveAnimationTrack<T> track, Func<float, T> v, float linear, float tangent, float bezier)
	{
		var sampler = (IAnimationTrack<T>)track;
		// The arguments are value, time, left tangent and right tangent; the 3 s key goes in
		// first, so insertion must sort.
		track.InsertKeyFrame(v(10), 3f, v(4), v(0));
		track.InsertKeyFrame(v(0), 1f, v(0), v(2));
		// At 1.5 s, t = (1.5 − 1) / (3 − 1) = 0.25: Hold keeps 0 and Linear gives 0.25 × 10 = 2.5.
		foreach (var (mode, expected) in new[] { (KeyframeInterpolation.Hold, 0f), (KeyframeInterpolation.Linear, linear), (KeyframeInterpolation.Tangent, tangent), (KeyframeInterpolation.CubicBezier, bezier) })
		{
			track.SharedInterpolation = mode;
			Assert.Equal(v(expected), sampler.Sample(1.5f));
			// Outside the key range every mode clamps to the first or last key.
			Assert.Equal(v(0), sampler.Sample(0.5f));
			Assert.Equal(v(10), sampler.Sample(5f));
		}
		// A keyframe's own mode overrides the shared one.
		track.SetInterpolation(0, KeyframeInterpolation.Hold);
		// v(0) comes back at 2.9 s, close to the 3 s key, even though SharedInterpolation is still
		// CubicBezier from the loop.
		Assert.Equal(v(0), sampler.Sample(2.9f));
	}

	[Fact]
	public void CurveTracks_SampleEachMode()
	{
		// 1.5625 is the cubic Bezier through control points 0, 2, 4 and 10 at t = 0.25:
		// 3·0.5625·0.25·2 + 3·0.75·0.0625·4 + 0.015625·10.
		CheckCurve(new CurveFloatAnimationTrack(), x => x, 2.5f, 3.4375f, 1.5625f);
		CheckCurve(new CurveFloat3AnimationTrack(), V3, 2.5f, 3.4375f, 1.5625f);
		// Integer vectors blend in floating point and truncate, as the scalar integer tracks do.
		CheckCurve(new CurveInt3AnimationTrack(), x => new int3((int)x, (int)(2 * x), (int)(3 * x)), 2.5f, 3.4375f, 1.5625f);
		CheckCurve(new CurveFloat4x4AnimationTrack(), M, 2.5f, 3.4375f, 1.5625f);
		CheckCurve(new CurveColorAnimationTrack(), C, 2.5f, 3.4375f, 1.5625f);

		var rotation = new CurveFloatQAnimationTrack();
		rotation.InsertKeyFrame(floatQ.Identity, 0f);
		rotation.InsertKeyFrame(floatQ.AxisAngle(float3.Forward, 90f), 2f);
		// Inserted without tangents, the two keys blend to 45° at the 1 s midpoint; under Tangent,
		// sampling throws.
		Near(floatQ.AxisAngle(float3.Forward, 45f), rotation.Sample(1f));
		Assert.Throws<InvalidOperationException>(() => { rotation.SharedInterpolation = KeyframeInterpolation.Tangent; rotation.Sample(1f); });

		// Text and links switch halfway through a Linear span and cannot follow tangents.
		var text = new CurveStringAnimationTrack();
		text.InsertKeyFrame("a", 0f);
		text.InsertKeyFrame("b", 2f);
		Assert.Equal("a", text.Sample(0.9f));
		Assert.Equal("b", text.Sample(1f));
		text.SharedInterpolation = KeyframeInterpolation.Tangent;
		Assert.ThrowsAny<Exception>(() => text.Sample(1f));
		// Under Hold, UriA stays until 2 s and the new key applies at exactly 2 s, unlike the
		// discrete tracks.
		var links = new CurveUriAnimationTrack { SharedInterpolation = KeyframeInterpolation.Hold };
		links.InsertKeyFrame(UriA, 0f);
		links.InsertKeyFrame(UriB, 2f);
		Assert.Equal(UriA, links.Sample(1.9f));
		Assert.Equal(UriB, links.Sample(2f));
	}

	/// <summary>
	/// Each family must have a track class for every type listed here, and the round-trip test
	/// saves one track per type per family.
	/// </summary>
	private static readonly Type[] ElementTypes =
	{
		typeof(bool), typeof(byte), typeof(ushort), typeof(uint), typeof(ulong), typeof(sbyte), typeof(short), typeof(int), typeof(long),
		typeof(float), typeof(double), typeof(decimal), typeof(char), typeof(string), typeof(Uri),
		typeof(bool2), typeof(uint2), typeof(ulong2), typeof(int2), typeof(long2), typeof(float2), typeof(double2),
		typeof(bool3), typeof(uint3), typeof(ulong3), typeof(int3), typeof(long3), typeof(float3), typeof(double3),
		typeof(bool4), typeof(uint4), typeof(ulong4), typeof(int4), typeof(long4), typeof(float4), typeof(double4),
		typeof(float2x2), typeof(double2x2), typeof(float3x3), typeof(double3x3), typeof(float4x4), typeof(double4x4),
		typeof(floatQ), typeof(doubleQ), typeof(color), typeof(colorX), typeof(color32),
	};

	private static readonly (TrackType kind, Func<Type, Type> lookup)[] Kinds =
	{
		(TrackType.Raw, RawAnimationTrackTypes.GetTrackType),
		(TrackType.Discrete, DiscreteAnimationTrackTypes.GetTrackType),
		(TrackType.Curve, CurveAnimationTrackTypes.GetTrackType),
	};

	[Fact]
	public void TrackTypes_MapEveryElementTypeToItsTrack()
	{
		foreach (var (kind, lookup) in Kinds)
		{
			foreach (var type in ElementTypes)
			{
				// The class is built through its parameterless constructor and must report the
				// element type and family it was looked up by.
				var track = (AnimationTrack)Activator.CreateInstance(lookup(type))!;
				Assert.Equal(type, track.FrameType);
				Assert.Equal(kind, track.TrackType);
			}
			Assert.Throws<KeyNotFoundException>(() => lookup(typeof(object)));
		}
	}

	/// <summary>
	/// bool and char are primitive, so their cases must come before the IsPrimitive case;
	/// primitives use i + 1 so that index 0 is not zero, and any other type falls back to its
	/// default instance, the same for every i.
	/// </summary>
	private static object Value(Type type, int i) => type switch
	{
		_ when type == typeof(string) => "v" + i,
		_ when type == typeof(Uri) => new Uri("https://example.com/" + i),
		_ when type == typeof(bool) => i % 2 == 1,
		_ when type == typeof(char) => (char)('a' + i),
		_ when type == typeof(float3) => V3(i),
		_ when type == typeof(float4x4) => M(i),
		_ when type == typeof(floatQ) => floatQ.AxisAngle(float3.Up, 10f * i),
		_ when type == typeof(colorX) => new colorX(C(i), Renderite.Shared.ColorProfile.Linear),
		_ when type.IsPrimitive || type == typeof(decimal) => Convert.ChangeType(i + 1, type),
		_ => Activator.CreateInstance(type)!,
	};

	[Fact]
	public void AnimX_SavesAndLoadsEveryTrack()
	{
		var anim = new AnimX(12.5f, "clip");
		var add = typeof(AnimX).GetMethod(nameof(AnimX.AddTrack))!;
		foreach (var (kind, lookup) in Kinds)
		{
			foreach (var type in ElementTypes)
			{
				// AddTrack is generic over the track class, so it is closed over the looked-up
				// class; dynamic then lets one loop call members whose parameter types differ per
				// track.
				dynamic track = add.MakeGenericMethod(lookup(type)).Invoke(anim, null)!;
				track.Node = type.Name;
				track.Property = kind.ToString();
				for (int i = 0; i < 2; i++)
				{
					dynamic value = Value(type, i), tangent = Value(type, i + 2);
					if (kind == TrackType.Raw)
						track.AppendFrame(value);
					else if (kind == TrackType.Discrete)
						track.InsertKeyFrame(value, i);
					else
						track.InsertKeyFrame(value, i, tangent, tangent);
				}
				// A 0.25 s raw interval and a Hold override on curve key 1 put non-default fields
				// into the saved data.
				if (kind == TrackType.Raw)
					track.Interval = 0.25f;
				else if (kind == TrackType.Curve)
					track.SetInterpolation(1, KeyframeInterpolation.Hold);
			}
		}

		using var stream = new MemoryStream();
		anim.Encode(stream);
		// Rewound, so loading reads from the start of what Encode wrote.
		stream.Position = 0;
		var loaded = new AnimX(stream);

		Assert.Equal("clip", loaded.Name);
		Assert.Equal(12.5f, loaded.GlobalDuration);
		Assert.Equal(anim.TrackCount, loaded.TrackCount);
		for (int t = 0; t < anim.TrackCount; t++)
		{
			// Tracks are compared by index, so saving and loading must keep their order; the casts
			// pick an Assert.Equal overload for the dynamic values.
			dynamic expected = anim.GetTrack(t), actual = loaded.GetTrack(t);
			Assert.Equal(expected.GetType(), actual.GetType());
			Assert.Equal((string)expected.Node, (string)actual.Node);
			Assert.Equal((string)expected.Property, (string)actual.Property);
			Assert.Equal((float)expected.Duration, (float)actual.Duration);
			for (int i = 0; i < 2; i++)
			{
				if (expected.TrackType == TrackType.Raw)
					Assert.Equal((object)expected.GetFrame(i), (object)actual.GetFrame(i));
				else
					Assert.Equal((object)expected.GetKeyframe(i), (object)actual.GetKeyframe(i));
				if (expected.TrackType == TrackType.Curve)
				{
					Assert.Equal((object)expected.GetTangents(i), (object)actual.GetTangents(i));
					Assert.Equal((object)expected.GetInterpolation(i), (object)actual.GetInterpolation(i));
				}
			}
		}

		// A short stream that is not a valid AnimX file makes loading throw InvalidDataException.
		Assert.Throws<InvalidDataException>(() => new AnimX(new MemoryStream(new byte[] { 3, (byte)'B', (byte)'a', (byte)'d', 0, 0, 0, 0 })));
	}

	[Fact]
	public void SubtitleImporter_ImportsSrtAsTextTrack()
	{
		// The clip is named after the file and holds one discrete string track on the importer's
		// default node and property.
		var anim = SubtitleImporter.Import(Fixture("sample.srt"));
		Assert.Equal("sample.srt", anim.Name);
		Assert.Equal(4f, anim.GlobalDuration);
		Assert.Equal(1, anim.TrackCount);
		var track = Assert.IsType<DiscreteStringAnimationTrack>(anim.GetTrack(0));
		Assert.Equal(SubtitleImporter.DEFAULT_NODE, track.Node);
		Assert.Equal(SubtitleImporter.DEFAULT_PROPERTY, track.Property);
		// Sampling gives null before the first cue and in the gap between cues, while the last
		// cue's text, with its line break as \n, still applies at 9 s, past the 4 s duration.
		Assert.Null(track.Sample(0.5f));
		Assert.Equal("Hello", track.Sample(1.5f));
		Assert.Null(track.Sample(2.75f));
		Assert.Equal("Two\nlines", track.Sample(3.5f));
		Assert.Equal("Two\nlines", track.Sample(9f));
	}
}
