// Stand-in for the billing plugin's purchase record: no purchase flow, only a test hands one in.
namespace Prime31
{
	public class GooglePurchase
	{
		public string productId;
	}
}
