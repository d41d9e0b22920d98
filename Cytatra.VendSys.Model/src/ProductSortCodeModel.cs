/*
 * Holds a product sort code for data binding. Every setter stores the value and then raises
 * PropertyChanged with that property's name, so bound views refresh on each assignment, even when
 * the new value equals the old one.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Cytatra.VendSys.Model
{
    [Serializable]
    public class ProductSortCodeModel : INotifyPropertyChanged
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; RaisePropertyChanged("Id"); }
        }

        private char sortType;
        public char SortType
        {
            get { return sortType; }
            set { sortType = value; RaisePropertyChanged("SortType"); }
        }

        private bool active;
        public bool Active
        {
            get { return active; }
            set { active = value; RaisePropertyChanged("Active"); }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; RaisePropertyChanged("Description"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter calls this after the field is stored, so handlers that read the property see
        /// the new value; the null-conditional call skips raising the event when nothing has
        /// subscribed.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
