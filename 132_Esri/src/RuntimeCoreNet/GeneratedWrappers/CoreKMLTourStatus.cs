/*
 * Names KML tour playback states; a default-initialized value reads as NotInitialized.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreKMLTourStatus
  {
      NotInitialized = 0,
      Initializing = 1,
      Initialized = 2,
      Playing = 3,
      Paused = 4,
      Completed = 5,
  }
}
