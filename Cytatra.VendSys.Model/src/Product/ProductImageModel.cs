/*
 * Pairs an Id with a thumbnail held as a System.Drawing Image.
 */
using System.Drawing;

namespace Cytatra.VendSys.Model.Product {
  public class ProductImageModel {

    public int Id { get; set; }
    public Image Thumbnail { get; set; }

  }
}
