/*
 * A combo editor listing the GMap.NET map providers whose names start with one of five prefixes.
 * Each item's value is the provider object itself, so MapType can cast Value straight back to a
 * provider.
 */
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Cytatra.VendSys.Core.Geocoding
{
    public class MapTypeComboBox : UltraComboEditor
    {
        public GMapProvider MapType
        {
            get { return this.Value != null ? (GMapProvider)this.Value : null; }
            set { this.Value = value; }
        }

        private IEnumerable<T> GetValues<T>() 
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }

        public MapTypeComboBox()
        {
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Items are filled only at run time, not in the designer. Clearing them first keeps a
            // recreated control from doubling its items. No prefix starts another prefix, so each
            // provider is added at most once.
            if (this.DesignMode == false)
            {
                this.Items.Clear();

                List<GMapProvider> providers = GMap.NET.MapProviders.GMapProviders.List;
                string[] availableTypes = new string[] { "Google", "Yahoo", "ArcGIS", "Bing", "Open" };
                foreach (GMapProvider provider in providers)
                {
                    foreach (string t in availableTypes)
                    {
                        if (provider.Name.StartsWith(t))
                        {
                            this.Items.Add(provider, provider.Name);
                        }
                    }
                }
            }
        }
    }
}
