/*
 * Animation states, valued 0 to 5. Because InvalidState is 0, an unset field of this type reads as
 * invalid.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Animation
{
	[Guid("FF747B2B-8B5B-11D5-B29E-00508BCDDE28")]
	public enum esriAnimationState
	{
		esriAnimationInvalidState,
		esriAnimationStopped,
		esriAnimationPlaying,
		esriAnimationPausedPlay,
		esriAnimationRecording,
		esriAnimationPausedRecord
	}
}
