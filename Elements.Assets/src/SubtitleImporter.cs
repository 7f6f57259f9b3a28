/*
 * Turns a stream parsed by SubParser into an AnimX with one discrete string track. The track keys
 * each subtitle's lines, joined by newlines, at the subtitle's start time, and keys null before
 * the first subtitle and across gaps. The two convenience overloads create the AnimX and target
 * node "Subtitle", property "Text". The third overload fills a given AnimX and sets its
 * GlobalDuration from the last subtitle's end.
 */
using System.Collections.Generic;
using System.IO;
using Elements.Core;
using SubtitlesParser.Classes;
using SubtitlesParser.Classes.Parsers;

namespace Elements.Assets;

public static class SubtitleImporter
{
	/// <summary>
	/// Scales the parser's times by a thousandth: a StartTime of 1500 becomes key time 1.5.
	/// </summary>
	public const float CONVERSION_RATIO = 0.001f;

	public const string DEFAULT_NODE = "Subtitle";

	public const string DEFAULT_PROPERTY = "Text";

	public static AnimX Import(string file)
	{
		using FileStream stream = File.OpenRead(file);
		return Import(stream, Path.GetFileName(file));
	}

	public static AnimX Import(Stream stream, string name)
	{
		AnimX animX = new AnimX(float.MaxValue, name);
		Import(stream, animX, "Subtitle", "Text");
		return animX;
	}

	public static void Import(Stream stream, AnimX anim, string node, string property)
	{
		// An empty subtitle list makes GetLast and subtitles[0] fail, so at least one subtitle is required.
		List<SubtitleItem> subtitles = new SubParser().ParseStream(stream);
		float globalDuration = subtitles.GetLast().EndTime * CONVERSION_RATIO;
		anim.GlobalDuration = globalDuration;
		DiscreteStringAnimationTrack discreteStringAnimationTrack = anim.AddTrack<DiscreteStringAnimationTrack>();
		discreteStringAnimationTrack.Node = node;
		discreteStringAnimationTrack.Property = property;
		// previousEnd holds where the previous subtitle ended, starting at the first start time.
		int previousEnd = subtitles[0].StartTime;
		if (previousEnd != 0)
		{
			discreteStringAnimationTrack.InsertKeyFrame(null, 0f);
		}
		for (int i = 0; i < subtitles.Count; i++)
		{
			SubtitleItem subtitleItem = subtitles[i];
			// A gap puts a null key at the previous end. For example, a previous end of 2000 and a
			// next start of 2500 give null at 2.0, then the text at 2.5. Subtitles that touch or
			// overlap get no null key.
			if (subtitleItem.StartTime > previousEnd)
			{
				discreteStringAnimationTrack.InsertKeyFrame(null, previousEnd * CONVERSION_RATIO);
			}
			string text = string.Join("\n", subtitleItem.Lines);
			discreteStringAnimationTrack.InsertKeyFrame(text, subtitleItem.StartTime * CONVERSION_RATIO);
			previousEnd = subtitleItem.EndTime;
		}
	}
}
