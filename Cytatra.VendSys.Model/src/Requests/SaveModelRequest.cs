namespace Cytatra.VendSys.Model.Requests
{
    /// <summary>
    /// Model record to insert or update; an Id of 0 means insert.
    /// </summary>
    public class SaveModelRequest
    {
        /// <summary>
        /// Gets or sets the Id of an existing Model record.  When Id = 0 a new record is inserted.
        /// </summary>
        public int Id { get; set; }

        public string Description { get; set; }

        public int? ManufacturerId { get; set; }

        /// <summary>
        /// For now, is called Model.ClassCode
        /// </summary>
        public string ClassId { get; set; }

        /// <summary>
        /// Selection matrix id
        /// </summary>
        public int? SelectionMatrixId { get; set; }

        public bool Active { get; set; }

        public int? ModelCategoryId { get; set; }

        /// <summary>
        /// A null here and in the other nullable ids leaves the value unset.
        /// </summary>
        public int? PhysicalColumns { get; set; }

        public bool IsCarouselMachine { get; set; }

        public bool IsMicromarket { get; set; }

        public bool IsRouteChangeFund { get; set; }

        /// <summary>
        /// Gets or sets the id of the machine in foreign system
        /// </summary>
        public string External_ModelId { get; set; }
    }
}
