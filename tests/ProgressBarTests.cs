/*
 * Tests a radial progress bar by stepping a test host one frame at a time, checking fill, label,
 * clamping and the completion event, plus ProgressValue's percent arithmetic. The constructor
 * builds a fresh bar for each test.
 */
using ProgressBar;
using ProgressBar.Utils;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ProgressBarTests
{
	/// <summary>
	/// Counts completion-event calls, raised by the constructor's listener.
	/// </summary>
	int completed;
	readonly Text label;
	readonly ProgressRadialBehaviour bar;
	readonly Image fill;

	// A bar as its caller sets it up: 0.6 a second is 0.01 a frame.
	public ProgressBarTests()
	{
		Host.Reset();
		var gameObject = new GameObject("Bar");
		label = gameObject.AddComponent<Text>();
		bar = gameObject.AddComponent<ProgressRadialBehaviour>();
		var onComplete = new OnCompleteEvent();
		onComplete.AddListener(() => completed++);
		Host.SetField(bar, "m_AttachedText", label);
		Host.SetField(bar, "OnCompleteMethods", onComplete);
		bar.ProgressSpeed = 0.6f;
		bar.TriggerOnComplete = true;
		Host.Frame();
		fill = gameObject.GetComponent<Image>();
	}

	void Run(int frames)
	{
		for (int i = 0; i < frames; i++)
			Host.Frame();
	}

	[Fact]
	public void FillsStepByStepAndStopsOnTheTarget()
	{
		bar.SetFillerSizeAsPercentage(30);
		Run(1);
		// One frame at 0.01 takes the fill from 0 to 0.01, shown as 1 %.
		Assert.Equal(0.01f, fill.fillAmount, 4);
		Assert.Equal("1 %", label.text);
		Run(100);
		// The fill stops at 0.3 rather than overshooting.
		Assert.Equal(0.3f, fill.fillAmount);
		Assert.Equal("30 %", label.text);
		bar.DecrementValue(20);
		Run(100);
		// 30 minus 20 leaves 10, so the fill moves back down to 0.1.
		Assert.Equal(0.1f, fill.fillAmount, 4);
		Assert.Equal("10 %", label.text);
	}

	[Fact]
	public void ValuesAreClampedToZeroAndHundred()
	{
		bar.IncrementValue(80);
		// 80 plus 80 would be 160, but the value is held at 100.
		bar.IncrementValue(80);
		Assert.Equal(100, bar.Value);
		bar.DecrementValue(250);
		Assert.Equal(0, bar.Value);
		bar.Value = 150;
		Assert.True(bar.isDone);
	}

	[Fact]
	public void CompleteEventRunsOnceWhenTheFillLandsOnFull()
	{
		bar.Value = 100;
		Run(50);
		// After 50 frames the fill is only 0.5, so no event yet.
		Assert.Equal(0, completed);
		Run(200);
		Assert.Equal(1, completed);
		Assert.Equal(1f, fill.fillAmount);
	}

	[Fact]
	public void ProgressValueNormalizesAndTruncatesPercent()
	{
		var value = new ProgressValue(22.85f, 50);
		Assert.Equal(0.457f, value.Normalized, 4);
		Assert.Equal(45.7f, value.PercentAsFloat, 4);
		// 22.85 / 50 is 0.457, or 45.7 percent, truncated to 45 rather than rounded to 46.
		Assert.Equal(45, value.PercentAsInt);
	}
}
