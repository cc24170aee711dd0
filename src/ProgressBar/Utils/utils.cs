/*
 * Holds progress-bar helpers: a serializable completion event, a min/max width pair, and a value
 * scaled against its maximum.
 */
using System;
using UnityEngine.Events;
using UnityEngine;


namespace ProgressBar.Utils
{
	[Serializable]
	public class OnCompleteEvent : UnityEvent
	{

	}

	public class FillerProperty
	{
		public float MaxWidth;
		public float MinWidth;

		public FillerProperty (float Min, float Max)
		{
			MinWidth = Min;
			MaxWidth = Max;
		}
	}

	public class ProgressValue
	{
		private float m_Value;
		private float m_MaxValue;

		public ProgressValue(float value, float MaxValue)
		{
			m_Value = value;
			m_MaxValue = MaxValue;
		}

		public void Set(float newValue)
		{
			m_Value = newValue;
		}

		public float AsFloat
		{
			get { return m_Value; }
		}

		public int AsInt
		{
			get { return (int) m_Value; }
		}

		public float Normalized 
		{
			// 30 against a maximum of 120 gives 0.25, so PercentAsFloat is 25.
			get { return m_Value / m_MaxValue; }
		}

		public float PercentAsFloat 
		{
			get { return Normalized * 100; }
		}
		
		/// <summary>
		/// The cast truncates toward zero, so 33.9 gives 33, returned as a float.
		/// </summary>
		public float PercentAsInt
		{
			get { return (int) PercentAsFloat; }
		}
    }
}
