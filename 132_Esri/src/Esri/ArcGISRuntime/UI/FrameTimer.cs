using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Esri.ArcGISRuntime.UI
{
  /// <summary>
  /// An aggregator for capturing timing data for rendered frames.
  ///
  /// </summary>
  internal class FrameTimer
  {
    /// <summary>
    /// Null until StartFrameTiming; FrameComplete and Pulse need it set, or they throw
    /// NullReferenceException.
    /// </summary>
    private Stopwatch _frameTimer;
    private TimeSpan _lastPulse;

    private MovingAverage _pulseAverage;
    private MovingAverage _drawAverage;

    private bool _drawStarted;

    /// <summary>
    /// Average time spent drawing a frame across the samples in this timer, in milliseconds.
    /// </summary>
    internal double DrawTime
    {
      get
      {
        return _drawAverage.Average;
      }
    }

    /// <summary>
    /// FPS as measured across the samples in this timer.
    /// </summary>
    internal double FPS
    {
      get
      {
        // Average frame time in milliseconds turned into frames per second: a 16.67 ms average
        // gives about 60. It is NaN before the first pulse.
        return 1000.0 / _pulseAverage.Average;
      }
    }

    /// <summary>
    /// The draw time of the last frame captured, in milliseconds.
    /// </summary>
    internal double LastDrawTime
    {
      get
      {
        return _drawAverage.LastValue;
      }
    }

    /// <summary>
    /// The frame time of the last frame captured, in milliseconds.
    /// </summary>
    internal double LastFrameTime
    {
      get
      {
        return _pulseAverage.LastValue;
      }
    }

    /// <summary>
    /// Each average keeps the last windowSize samples; 60 covers about a second at 60 frames per
    /// second.
    /// </summary>
    internal FrameTimer(int windowSize = 60)
    {
      _pulseAverage = new MovingAverage(windowSize);
      _drawAverage = new MovingAverage(windowSize);
    }

    internal void FrameComplete()
    {
      // Draw time is measured from the last Pulse, so it needs a preceding Pulse to mean anything.
      _drawAverage.AddSample((_frameTimer.Elapsed - _lastPulse).TotalMilliseconds);
      _drawStarted = false;
    }

    internal void Pulse()
    {
      // A pulse that comes with no FrameComplete since the previous one repeats the last draw
      // time, so the draw average keeps one sample per frame.
      if(_drawStarted)
      {
        _drawAverage.AddSample(_drawAverage.LastValue);
      }
      _drawStarted = true;

      // this is calling Stopwatch.GetTimestamp, which is cheap (less than a microsecond)
      TimeSpan pulseTimestamp = _frameTimer.Elapsed;

      // this is a pure arithmetic calculation
      TimeSpan frameTime = pulseTimestamp - _lastPulse;

      _lastPulse = pulseTimestamp;

      // this is a few arithmetic calculations, should be VERY cheap (3-5 microseconds)
      _pulseAverage.AddSample(frameTime.TotalMilliseconds);
    }

    internal void StartFrameTiming()
    {
      if (_frameTimer == null)
      {
        _frameTimer = new Stopwatch();
        _frameTimer.Start();

        // The first Pulse therefore records the time since the timer started as its frame time.
        _lastPulse = TimeSpan.Zero;
      }
    }

    internal void StopFrameTiming()
    {
      if (_frameTimer != null)
      {
        _frameTimer.Stop();
        // Dropping the stopwatch makes the next StartFrameTiming restart from zero; the collected
        // averages are kept.
        _frameTimer = null;
      }
    }

    /// <summary>
    /// A class for calculating a running arithmetic mean.
    ///
    /// </summary>
    private class MovingAverage
    {
      private Queue<double> _samples;
      private int _windowSize;
      private double _sum;

      /// <summary>
      /// The arithmetic average value for all samples in this sample set.
      /// </summary>
      public double Average
      {
        get
        {
          int count = _samples.Count;
          if (count == 0)
          {
            // NaN rather than zero, so callers can tell that no samples exist yet.
            return Double.NaN;
          }

          return _sum / count;
        }
      }

      /// <summary>
      /// The last sample value provided in the AddSample method.
      /// </summary>
      public double LastValue { get; private set; }

      public MovingAverage(int windowSize)
      {
        _windowSize = windowSize;
        _samples = new Queue<double>(windowSize);
      }

      /// <summary>
      /// Add a sample to the set of samples being used to calculate the mean.
      /// </summary>
      /// <param name="newSample">A sample value to add to the average.</param>
      public void AddSample(double newSample)
      {
        // NaN samples are ignored, because they would poison the running sum for the whole window.
        if (!double.IsNaN(newSample))
        {
          // Keeps the queue bounded: with window 3 and samples 1,2,3, adding 4 removes 1, so the
          // sum goes from 6 to 9 and the average is 3.
          if (_samples.Count == _windowSize)
          {
            // The queue is at the window size, so dequeue a sample
            // and subtract it from the running sum before adding a new sample.
            _sum -= _samples.Dequeue();
          }
          _samples.Enqueue(newSample);
          _sum += newSample;
          LastValue = newSample;
        }
      }
    }
  }
}
