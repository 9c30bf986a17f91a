/*
 * Holds the symbols and one flag that set how a sketch is drawn, and reports changes to them
 * through INotifyPropertyChanged. The constructor gives each symbol property a default built in
 * code, except RotateSymbol, which is parsed from a JSON resource embedded in the assembly. Each
 * setter stores its value in a private backing field and raises PropertyChanged with its own name
 * only when the new value differs from the stored one. Clone builds a new instance and copies
 * every property across, so the copy and the source hold the same symbol objects.
 */
using Esri.ArcGISRuntime.Symbology;
using System;
using System.Reflection;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.UI
{
    [Obsolete("Use GeometryEditor with GeometryEditorStyle instead")]
    public sealed class SketchStyle : INotifyPropertyChanged
    {
        /// <summary>
        /// Every default is assigned through the public setters rather than the fields. No handler
        /// can be attached while the constructor runs, so these assignments raise no events.
        /// </summary>
        public SketchStyle()
        {
            // All four arguments of FromArgb are 255, 38 and 64 with alpha first, so this line is
            // fully opaque and three units wide.
            LineSymbol = new SimpleLineSymbol
            {
                Color = System.Drawing.Color.FromArgb(255, 255, 38, 64),
                Style = SimpleLineSymbolStyle.Solid,
                Width = 3.0
            };
            // An alpha of 64 out of 255 makes this fill black at about 25% opacity. Outline is
            // explicitly null, so the fill symbol itself draws no border.
            FillSymbol = new SimpleFillSymbol
            {
                Color = System.Drawing.Color.FromArgb(64, 0, 0, 0),
                Style = SimpleFillSymbolStyle.Solid,
                Outline = null
            };

            // This single instance becomes the outline of MidVertexSymbol, SelectedVertexSymbol
            // and ScaleSymbol. Changing its colour or width in place would change all three
            // markers at once.
            var lineSymbol = new SimpleLineSymbol()
            {
                Color = System.Drawing.Color.Black,
                Width = 0.5,
                Style = SimpleLineSymbolStyle.Solid
            };

            // An opaque white outline, used only by VertexSymbol.
            var lineSymbol2 = new SimpleLineSymbol()
            {
                Color = System.Drawing.Color.FromArgb(255, 255, 255, 255),
                Width = 1,
                Style = SimpleLineSymbolStyle.Solid
            };

            MidVertexSymbol = new SimpleMarkerSymbol
            {
                Color = System.Drawing.Color.White,
                Outline = lineSymbol,
                Size = 12.0,
                Style = SimpleMarkerSymbolStyle.Circle
            };
            VertexSymbol = new SimpleMarkerSymbol
            {
                Color = System.Drawing.Color.FromArgb(255, 36, 148, 255),
                Outline = lineSymbol2,
                Size = 10,
                Style = SimpleMarkerSymbolStyle.Square,
            };
            SelectedVertexSymbol = new SimpleMarkerSymbol
            {
                Color = System.Drawing.Color.Red,
                Outline = lineSymbol,
                Size = 12,
                Style = SimpleMarkerSymbolStyle.Circle
            };
            ScaleSymbol = new SimpleMarkerSymbol()
            {
                Outline = lineSymbol,
                Color = System.Drawing.Color.White,
                Size = 10,
                Style = SimpleMarkerSymbolStyle.Square
            };
            // GetManifestResourceStream returns null when the assembly has no resource with this
            // name. In that case the block is skipped and RotateSymbol keeps its field default of
            // null. Both the stream and the reader are disposed by their using blocks.
            using (var stream = GetType().GetTypeInfo().Assembly.GetManifestResourceStream("Esri.ArcGISRuntime.Esri.ArcGISRuntime.SketchRotateSymbol.json"))
            {
                if (stream != null)
                {
                    using (var reader = new StreamReader(stream))
                    {
                        // The whole resource is read into one string because Symbol.FromJson
                        // parses a complete JSON text.
                        var json = reader.ReadToEnd();
                        RotateSymbol = Symbol.FromJson(json);
                    }
                }
            }

            TransformBoxSymbol = new SimpleLineSymbol()
            {
                Color = System.Drawing.Color.Black,
                Style = SimpleLineSymbolStyle.Dash,
                Width = 1,
            };
            // This must be assigned before FeedbackFillSymbol and FeedbackVertexSymbol, because
            // both read it back through the getter to use as their outline. Moving it lower would
            // give them a null outline.
            FeedbackLineSymbol = new SimpleLineSymbol
            {
                Color = System.Drawing.Color.FromArgb(255, 255, 0, 0),
                Style = SimpleLineSymbolStyle.Dot,
                Width = 2
            };
            // The `as` cast yields null if the property holds something other than a LineSymbol.
            // Here it holds the SimpleLineSymbol just created, so the cast succeeds. The fill is a
            // light red at alpha 64.
            FeedbackFillSymbol = new SimpleFillSymbol
            {
                Outline = FeedbackLineSymbol as LineSymbol,
                Color = System.Drawing.Color.FromArgb(64, 255, 163, 163),
                Style = SimpleFillSymbolStyle.Solid,
            };
            // Color.Empty has an alpha of zero, so the square gets no visible fill and is drawn by
            // its dotted outline alone. That outline is the same object as FeedbackLineSymbol, so
            // the two stay linked unless one of them is replaced.
            FeedbackVertexSymbol = new SimpleMarkerSymbol
            {
                Color = System.Drawing.Color.Empty,
                Style = SimpleMarkerSymbolStyle.Square,
                Outline = FeedbackLineSymbol as SimpleLineSymbol,
                Size = 14
            };
            // This marker gets its own white outline instance, so it shares no outline with the
            // other circle markers.
            SelectedMidVertexSymbol = new SimpleMarkerSymbol
            {
                Color = System.Drawing.Color.White,
                Style = SimpleMarkerSymbolStyle.Circle,
                Outline = new SimpleLineSymbol
                {
                    Style = SimpleLineSymbolStyle.Solid,
                    Color = System.Drawing.Color.White,
                    Width = 1
                },
                Size = 14
            };
            VertexTextSymbol = new TextSymbol
            {
                Color = System.Drawing.Color.FromArgb(255, 255, 255, 255),
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Middle,
                FontWeight = FontWeight.Bold,
                Size = 10
            };

            // The backing field starts as false, so this call gets past the equality check and
            // stores true.
            ShowNumbersForVertices = true;
        }
        public Esri.ArcGISRuntime.Symbology.Symbol FillSymbol
        {
            get { return this._fillSymbol; }
            set
            {
                // The check compares references only. Assigning the same instance again raises
                // nothing, but a different symbol with identical settings still raises
                // PropertyChanged. Changing a property of the current symbol in place goes through
                // no setter at all, so listeners are not told. The other symbol setters below
                // follow the same pattern.
                if (object.ReferenceEquals(this._fillSymbol, value))
                {
                    return;
                }

                this._fillSymbol = value;
                this.OnPropertyChanged();
            }
        }

        public Esri.ArcGISRuntime.Symbology.Symbol LineSymbol
        {
            get { return this._lineSymbol; }
            set
            {
                if (object.ReferenceEquals(this._lineSymbol, value))
                {
                    return;
                }

                this._lineSymbol = value;
                this.OnPropertyChanged();
            }
        }

        public Esri.ArcGISRuntime.Symbology.Symbol VertexSymbol
        {
            get { return this._vertexSymbol; }
            set
            {
                if (object.ReferenceEquals(this._vertexSymbol, value))
                {
                    return;
                }

                this._vertexSymbol = value;
                this.OnPropertyChanged();
            }
        }

        public Esri.ArcGISRuntime.Symbology.Symbol MidVertexSymbol
        {
            get { return this._midVertexSymbol; }
            set
            {
                if (object.ReferenceEquals(this._midVertexSymbol, value))
                {
                    return;
                }

                this._midVertexSymbol = value;
                this.OnPropertyChanged();
            }
        }

        public Esri.ArcGISRuntime.Symbology.Symbol SelectedVertexSymbol
        {
            get { return this._selectedVertexSymbol; }
            set
            {
                if (object.ReferenceEquals(this._selectedVertexSymbol, value))
                {
                    return;
                }

                this._selectedVertexSymbol = value;
                this.OnPropertyChanged();
            }
        }

        public Esri.ArcGISRuntime.Symbology.Symbol ScaleSymbol
        {
            get { return this._scaleSymbol; }
            set
            {
                if (object.ReferenceEquals(this._scaleSymbol, value))
                {
                    return;
                }

                this._scaleSymbol = value;
                this.OnPropertyChanged();
            }
        }

        public Esri.ArcGISRuntime.Symbology.Symbol RotateSymbol
        {
            get { return this._rotateSymbol; }
            set
            {
                if (object.ReferenceEquals(this._rotateSymbol, value))
                {
                    return;
                }

                this._rotateSymbol = value;
                this.OnPropertyChanged();
            }
        }

        public Esri.ArcGISRuntime.Symbology.Symbol TransformBoxSymbol
        {
            get { return this._transformBoxSymbol; }
            set
            {
                if (object.ReferenceEquals(this._transformBoxSymbol, value))
                {
                    return;
                }

                this._transformBoxSymbol = value;
                this.OnPropertyChanged();
            }
        }

        public Esri.ArcGISRuntime.Symbology.Symbol FeedbackFillSymbol
        {
            get { return _feedbackFillSymbol; }
            set
            {
                if (object.ReferenceEquals(this._feedbackFillSymbol, value))
                {
                    return;
                }

                this._feedbackFillSymbol = value;
                this.OnPropertyChanged();
            }
        }

        public Esri.ArcGISRuntime.Symbology.Symbol FeedbackLineSymbol
        {
            get { return _feedbackLineSymbol; }
            set
            {
                if (object.ReferenceEquals(this._feedbackLineSymbol, value))
                {
                    return;
                }

                this._feedbackLineSymbol = value;
                this.OnPropertyChanged();
            }
        }

        public Esri.ArcGISRuntime.Symbology.Symbol FeedbackVertexSymbol
        {
            get { return _feedbackVertexSymbol; }
            set
            {
                if (object.ReferenceEquals(this._feedbackVertexSymbol, value))
                {
                    return;
                }

                this._feedbackVertexSymbol = value;
                this.OnPropertyChanged();
            }
        }

        public Esri.ArcGISRuntime.Symbology.Symbol SelectedMidVertexSymbol
        {
            get { return this._selectedMidVertexSymbol; }
            set
            {
                if (object.ReferenceEquals(this._selectedMidVertexSymbol, value))
                {
                    return;
                }

                this._selectedMidVertexSymbol = value;
                this.OnPropertyChanged();
            }
        }

        public Esri.ArcGISRuntime.Symbology.Symbol VertexTextSymbol
        {
            get { return this._vertexTextSymbol; }
            set
            {
                if (object.ReferenceEquals(this._vertexTextSymbol, value))
                {
                    return;
                }

                this._vertexTextSymbol = value;
                this.OnPropertyChanged();
            }
        }

        public bool ShowNumbersForVertices
        {
            get { return this._showNumbersForVertices; }
            set
            {
                // A bool is compared by value, so setting it to its current value raises no event.
                if (this._showNumbersForVertices == value)
                {
                    return;
                }

                this._showNumbersForVertices = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// The copy is shallow: both instances refer to the same symbol objects afterward, so
        /// changing one of those symbols in place affects both styles. The copy starts with no
        /// PropertyChanged handlers, since the event is not copied.
        /// </summary>
        internal SketchStyle Clone()
        {
            // The object initializer runs only after the parameterless constructor has built the
            // full set of defaults, including reading the rotate resource again. It then
            // overwrites every property. A null RotateSymbol on the source replaces the freshly
            // loaded one, because null and the new symbol are different references.
            return new SketchStyle
            {
                FillSymbol = this.FillSymbol,
                LineSymbol = this.LineSymbol,
                VertexSymbol = this.VertexSymbol,
                MidVertexSymbol = this.MidVertexSymbol,
                SelectedVertexSymbol = this.SelectedVertexSymbol,
                ScaleSymbol = this.ScaleSymbol,
                RotateSymbol = this.RotateSymbol,
                TransformBoxSymbol = this.TransformBoxSymbol,
                FeedbackFillSymbol = this.FeedbackFillSymbol,
                FeedbackLineSymbol = this.FeedbackLineSymbol,
                FeedbackVertexSymbol = this.FeedbackVertexSymbol,
                SelectedMidVertexSymbol = this.SelectedMidVertexSymbol,
                VertexTextSymbol = this.VertexTextSymbol,
                ShowNumbersForVertices = this.ShowNumbersForVertices
            };
        }

        /// <summary>
        /// CallerMemberName fills in the name of the calling setter, so each setter raises the
        /// event under its own property name without passing a string. A null or empty name raises
        /// nothing.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string property = null)
        {
            if (!string.IsNullOrEmpty(property))
            {
                // The null-conditional call reads the delegate once and skips the call when no
                // handler is attached.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
            }
        }

        /// <summary>
        /// Raised synchronously on the thread that runs the setter, once for each stored change.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Backing fields for the properties above. They are written only through the setters, so
        /// every stored change goes through the equality check and the change notification.
        /// </summary>
        private Symbol _fillSymbol;
        private Symbol _lineSymbol;
        private Symbol _vertexSymbol;
        private Symbol _midVertexSymbol;
        private Symbol _selectedVertexSymbol;
        private Symbol _scaleSymbol;
        private Symbol _rotateSymbol;
        private Symbol _transformBoxSymbol;
        private Symbol _feedbackFillSymbol;
        private Symbol _feedbackLineSymbol;
        private Symbol _feedbackVertexSymbol;
        private Symbol _selectedMidVertexSymbol;
        private Symbol _vertexTextSymbol;
        private bool _showNumbersForVertices;
    }
}
