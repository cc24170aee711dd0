using System;
using UnityEngine;
using UnityEngine.UI;
using ProgressBar.Utils;
	
namespace ProgressBar 
{
	/// <summary>
	/// Start reads the Image on this object, and this attribute makes sure one is there.
	/// </summary>
	[RequireComponent(typeof(Image))]
	public class ProgressRadialBehaviour : MonoBehaviour, IIncrementable, IDecrementable
	{
		private Image m_Fill;
		/// <summary>
		/// m_Value is the target, normalized to 0..1; TransitoryValue is the shown fill that moves
		/// toward it.
		/// </summary>
		private float m_Value;
		[SerializeField] private Text m_AttachedText;
		public float ProgressSpeed;
		public bool TriggerOnComplete;
		[SerializeField] private OnCompleteEvent OnCompleteMethods;

		public float Value
		{
			// Reports the target as a whole percent, so 0.456 gives 46.
			get { return Mathf.Round(m_Value * 100); }
			set { SetFillerSizeAsPercentage(value); }    
		}

		public float TransitoryValue
		{
			get; //read only
			private set;
		}

		public bool isDone
		{
			// Exact comparison holds because every setter clamps to exactly 1.
			get { return m_Value == 1; }
		}

		public bool isPaused
		{
			// True once the shown fill has caught up with the target.
			get { return TransitoryValue == m_Value; }
		}

		void Start()
		{
			m_Fill = GetComponent<Image>();
			m_Value = 0;
			SetFillerSize(0);
		}

		/// <summary>
		/// Moves the shown fill by ProgressSpeed per second and stops exactly on the target, so a
		/// speed of 0.5 takes an empty bar to full in 2 seconds.
		/// </summary>
		void Update()
		{ 
			//if there are any differences between the values,
			//do a transition
			if (TransitoryValue != m_Value)
			{
				//GET THE DIFERENCE IN VALUES
				float delta =  m_Value - TransitoryValue;
				//FIRST CHECK WHICH WAY WE SHOULD BE TRANSITING
				//----------------------------------------------
				//going up
				if (delta > 0)
				{
					//starts transit
					TransitoryValue += ProgressSpeed * Time.deltaTime;
					//check if we went beyond our destination point
					if (TransitoryValue >= m_Value)
					{
						//fix value 
						TransitoryValue = m_Value;
					}
				}
				//going down
				else if (delta < 0)
				{
					//start transit
					TransitoryValue -= ProgressSpeed * Time.deltaTime;
					//check if we went beyond our destination point
					if (TransitoryValue <= m_Value)
					{
						//fix value 
						TransitoryValue = m_Value;
					}
				}
				//make sure we're inbound
				if (TransitoryValue >= 1) TransitoryValue = 1;
				else if (TransitoryValue < 0) TransitoryValue = 0;
				
				//set fill size
				SetFillerSize (TransitoryValue);


				// Call event when the bar is full
				if (TriggerOnComplete && isPaused && isDone)
				{
					// This fires only on the frame the fill lands on a full target, because later
					// frames skip this block.
					OnComplete();
				}
			}
		}


		/// <summary>
		/// Takes a normalized fill, and the label rounds it, so 0.5 shows "50 %".
		/// </summary>
		public void SetFillerSize(float fill)
		{
			//------------
			//Set TEXT
			//------------
			if (m_AttachedText)
				m_AttachedText.text = Mathf.RoundToInt(fill * 100) + " %";

			//--------------
			//Fill Filler
			//--------------
			
			//get our filler
			//set fill size based on our normalized value
			m_Fill.fillAmount = fill;
		}

		/// <summary>
		/// Takes 0..100 and stores it normalized, so 75 becomes 0.75; values out of range are
		/// clamped.
		/// </summary>
		public void SetFillerSizeAsPercentage(float Percent)
		{
			//percentage is 100, because this function
			//already takes this into consideration (normalizes it)
			m_Value = Percent / 100;
			//make sure we're inbound
			if (m_Value < 0) m_Value = 0;
			else if (m_Value > 1) m_Value = 1;
		}

		/// <summary>
		/// Call the methods that are needed when the bar is full
		/// </summary>
		public void OnComplete()
		{
			OnCompleteMethods.Invoke();
		}

		/// <summary>
		/// inc is in percent points, so 10 adds 0.1, capped at full.
		/// </summary>
		public void IncrementValue(float inc)
		{
			m_Value += inc / 100;
			if (m_Value > 1) m_Value = 1;
		}

		public void DecrementValue(float dec)
		{
			// dec is in percent points as well, with a floor of empty.
			m_Value -= dec / 100;
			if (m_Value < 0) m_Value = 0;
		}

	}
}
