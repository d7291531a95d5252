/*
 * Pairs an integer order type with a Flower_Shop_Info record in one plain container.
 */
using rennotia;

public class FlowerShopInfoSturct {
	public int OrderType;
	public Flower_Shop_Info FlowerShopInfo;
}
