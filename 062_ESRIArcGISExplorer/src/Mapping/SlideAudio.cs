using System;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Mapping;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// A Slide audio represents an audio track associated with a Slide.
    /// This class is only used internally for serialization of Presentations.
    /// Do not use it in your applications.
    /// </summary>
    [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class SlideAudio
    {
        /// <summary>
        /// Only AudioTrack and AudioLength check the thread; the flag properties skip EntryPoint.
        /// </summary>
        private uint _threadId;
        private string _audioTrack;
        /// <summary>
        /// Kept as a string and passed through as-is, with no parsing or validation.
        /// </summary>
        private string _audioLength;

        #region Threading

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        private void OnConstruction()
        {
            _threadId = GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
        }

        private void EntryPoint()
        {
            if (GetCurrentThreadId() != _threadId)
            {
                if (_threadId == 0u)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Needed for serialization.
        /// </summary>
        public SlideAudio()
        {
            // Captures the creating thread for the AudioTrack and AudioLength accessors.
            OnConstruction();
        }
        #endregion

        #region Public members

        /// <summary>
        /// The file name of the audio track.  
        /// </summary>
        [XmlAttribute]
        public string AudioTrack
        {
            get
            {
                EntryPoint();
                return _audioTrack;
            }
            set
            {
                EntryPoint();
                _audioTrack = value;
            }
        }

        /// <summary>
        /// The length of the audio track.  
        /// </summary>
        [XmlAttribute]
        public string AudioLength
        {
            get
            {
                EntryPoint();
                return _audioLength;
            }
            set
            {
                EntryPoint();
                _audioLength = value;
            }
        }

        /// <summary>
        /// The flag signifying whether the audio track should be stopped when the slide transitions to the next.
        /// </summary>
        [XmlAttribute, DefaultValue(false)]
        public bool AudioStopMark { get; set; }

        /// <summary>
        /// The flag signifying whether the audio track should be paused when the presentation is paused.
        /// </summary>
        [XmlAttribute, DefaultValue(false)]
        public bool AudioPause { get; set; }

        /// <summary>
        /// The flag signifying whether the audio track could not be loaded.
        /// </summary>
        [XmlIgnore]
        public bool AudioBroken { get; set; }
        #endregion
    }
}
