internal class StaticInitializer
{
	static StaticInitializer()
	{
		btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.CcHZl53jD();
	}
}
