/*
 * Holds a player's position, length and state, and formats position and length as a
 * "position/length" clock string. Equals compares all three values exactly. GetTimer turns a
 * number of seconds into the text that ToValueString joins.
 */
using System;

namespace MovieLink.Models
{
	/// <summary>
	/// Used to unpack the results of player update messages
	/// These keep us up to date about how long the file has been playing
	/// for, and how long it is - and whether it is playing or not.
	/// </summary>
	public class VideoData
	{            
		public VideoData()
		{
			
		}
		
		public double At { get; set; }
		public double Duration { get; set; }
		public VideoState State { get; set; }
		
		public override bool Equals (object obj)
		{
			var o = obj as VideoData;
			
			if (o == null)
				return false;
			
			if (o.At != At) return false;
			if (o.Duration != Duration) return false;
			if (State != o.State) return false;
			
			return true;
		}
		
		public string ToValueString ()
		{
			return String.Format ("{0}/{1}", GetTimer(At), GetTimer(Duration));
		}

		string GetTimer(double t){
			// The cast drops fractions, so 59.9 counts as 59. Zero or negative times give "00:00".
			var intTime = (int)t;
			var r = "";
			if(intTime <= 0){
				r = "00:00";
				return r;
			}
			var s = 0;
			var m = 0;
			var h = 0;

			// Under a minute gives "00:ss", so 7 gives "00:07". Longer times give "mm:ss", with
			// hours added in front only when there are any: 90 gives "01:30" and 3725 gives
			// "1:02:05".
			if(intTime < 60){
				s = intTime;
				r = "00:";
				if(s < 10) {r = r + "0";}
				r = r + s.ToString();
			}
			else{
				h = intTime / 3600;
				intTime = intTime % 3600;
				m = intTime / 60;
				s = intTime % 60;

				if(h > 0){
					r = r + h.ToString() + ":";
				}
				r = r + (m < 10 ? "0" : "") + m.ToString() + ":";
				r = r + (s < 10 ? "0" : "") + s.ToString();
			}
			return r;
		}

		public override string ToString ()
		{
			return string.Format ("[VideoData: At={0}, Duration={1}, State={2}]", At, Duration, State);
		}		
	}
}
