/*
 * Event data for a save: carries the saved model as an object plus a string-keyed dictionary of
 * extra values.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Cytatra.VendSys.UserInterface
{
    public class DataSavedEventArgs : EventArgs
    {
        private Dictionary<String, Object> extendedData = new Dictionary<string, object>();
        
        public object Model { get; set; }

        /// <summary>
        /// A plain cast, so DataRow and DataSet throw InvalidCastException when Model holds another
        /// type and return null when Model is null.
        /// </summary>
        public T ModelAs<T>() { return (T)Model; }

        public DataRow DataRow { get { return ModelAs<DataRow>(); } }
        public DataSet DataSet { get { return ModelAs<DataSet>(); } }

        public Dictionary<String, Object> ExtendedData { get { return extendedData;  } set { extendedData = value; } }
        public DataSavedEventArgs(object model)
            : base()
        {
            Model = model;
        }
    }
}
