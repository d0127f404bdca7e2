/*
 * Playback states a video can be in, with NONE meaning no state.
 */
namespace MovieLink.Models
{
    public enum VideoState
    {
        
        STOP,
        RESTART,
        PAUSE,
        PLAY,
        ENDED,
        NONE
    }
}
