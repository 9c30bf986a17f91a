namespace ESRI.ArcGIS.Desktop.Framework
{
    using System.Collections.Generic;

    public sealed partial class DockViewCollection
    {
        private readonly List<DockView> _views = new List<DockView>();

        /// <summary>
        /// The host hands in each dock view it makes, with the ID it knows it by.
        /// </summary>
        internal void Add(DockView view, string id)
        {
            view.SetID(id);
            this._views.Add(view);
        }

        /// <summary>
        /// The dock view with the given ID; null if the host made none.
        /// </summary>
        public DockView Find(string id)
        {
            foreach (DockView view in this._views)
            {
                if (view.ID == id)
                    return view;
            }
            return null;
        }
    }
}
