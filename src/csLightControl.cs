/*
 * After Delay seconds, fades the light's intensity down by Down per second until it stops at zero.
 */
using UnityEngine;

public class csLightControl : MonoBehaviour 
{
	public  Light _lihgt;
	float _time;
	public float Delay = 0.5f;
	public float Down = 1;
	
	void Update () 
		{
		_time += Time.deltaTime;
		if (_time>Delay){
			if(_lihgt.intensity>0)
				_lihgt.intensity-=Time.deltaTime*Down;
			if(_lihgt.intensity<=0)
				_lihgt.intensity=0;
			}
		}
}
