/*
 * Holds a packout line's code and description, marked [Serializable].
 */
using Cytatra.VendSys.Model.Food;
using System;

namespace Cytatra.VendSys.Model.Food
{
    [Serializable()]
    public class PackoutLineModel
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
