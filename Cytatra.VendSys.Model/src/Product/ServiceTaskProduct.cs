/*
 * Plain record linking a service task, a model and a product with number, description, quantity,
 * cost and an enabled flag; no logic.
 */
namespace Cytatra.VendSys.Model.Product {

  public class ServiceTaskProduct {

    public int ServiceTaskId { get; set; }
    public int ModelId { get; set; }
    public int ProductId { get; set; }
    public string Number { get; set; }
    public string Description { get; set; }
    public int Qty { get; set; }
    public decimal Cost { get; set; }
    public bool Enabled { get; set; }

  }
}
