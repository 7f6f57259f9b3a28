using System.Text;
using Elements.Core;

namespace Elements.Assets;

/// <summary>
/// An animation: a named set of tracks with a global duration. It is saved to a stream and loaded
/// back with Encode and Decode.
/// </summary>
public class AnimX
{
	/// <summary>
	/// Starts every encoded animation.
	/// </summary>
	public const string MAGIC_STRING = "AnimX";

	/// <summary>
	/// Version written by Encode. Decode refuses higher versions.
	/// </summary>
	public const int VERSION = 1;

	private readonly List<AnimationTrack> tracks = new List<AnimationTrack>();

	/// <summary>
	/// Name of the animation, e.g. the file it was imported from.
	/// </summary>
	public string Name { get; set; }

	/// <summary>
	/// Length of the whole animation in seconds. The tracks may be shorter.
	/// </summary>
	public float GlobalDuration { get; set; }

	/// <summary>
	/// Number of tracks.
	/// </summary>
	public int TrackCount => tracks.Count;

	public AnimX(float globalDuration, string name = null)
	{
		GlobalDuration = globalDuration;
		Name = name;
	}

	/// <summary>
	/// Loads an animation that Encode wrote.
	/// </summary>
	public AnimX(Stream stream)
	{
		Decode(stream);
	}

	/// <summary>
	/// Creates a new empty track of the given class and adds it.
	/// </summary>
	public T AddTrack<T>() where T : AnimationTrack, new()
	{
		var track = new T();
		tracks.Add(track);
		return track;
	}

	/// <summary>
	/// Gets the track at the given index; tracks keep the order they were added in.
	/// </summary>
	public AnimationTrack GetTrack(int index) => tracks[index];

	/// <summary>
	/// Writes the animation: the magic string and version, the name, the global duration, the
	/// track count and then each track as its kind, its class name and its own encoding. The
	/// stream is left open.
	/// </summary>
	public void Encode(Stream stream)
	{
		using var bw = new BinaryWriter(stream, Encoding.UTF8, leaveOpen: true);
		bw.Write(MAGIC_STRING);
		bw.Write(VERSION);
		bw.WriteNullable(Name);
		bw.Write(GlobalDuration);
		bw.Write7BitEncoded((ulong)tracks.Count);
		foreach (var track in tracks)
		{
			bw.Write((byte)track.TrackType);
			bw.Write(track.GetType().FullName);
			track.Encode(bw);
		}
	}

	/// <summary>
	/// Replaces the name, duration and tracks with those read from the stream. The stream is left
	/// open.
	/// </summary>
	/// <exception cref="InvalidDataException">The stream holds no animation, a newer version or
	/// an unknown track.</exception>
	public void Decode(Stream stream)
	{
		using var br = new BinaryReader(stream, Encoding.UTF8, leaveOpen: true);
		if (br.ReadString() != MAGIC_STRING)
			throw new InvalidDataException("Invalid AnimX header");

		int version = br.ReadInt32();
		if (version > VERSION)
			throw new InvalidDataException("AnimX version is higher than the supported one: " + version);

		Name = br.ReadNullableString();
		GlobalDuration = br.ReadSingle();

		ulong count = br.Read7BitEncoded();
		if (count > int.MaxValue)
			throw new InvalidDataException("Invalid track count: " + count);

		tracks.Clear();
		for (ulong i = 0; i < count; i++)
		{
			var trackType = (TrackType)br.ReadByte();
			string typeName = br.ReadString();
			var type = typeof(AnimationTrack).Assembly.GetType(typeName);
			if (type == null || type.IsAbstract || !type.IsSubclassOf(typeof(AnimationTrack)))
				throw new InvalidDataException("Unknown animation track type: " + typeName);

			var track = (AnimationTrack)Activator.CreateInstance(type);
			if (track.TrackType != trackType)
				throw new InvalidDataException($"Track {typeName} is not a {trackType} track");

			track.Decode(br);
			tracks.Add(track);
		}
	}
}
