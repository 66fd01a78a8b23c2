/// <summary>
/// Plain class, not a MonoBehaviour, so the choices and step flags live across scene loads, like
/// ShowAds.
/// </summary>
public class GameManager
{
	private static GameManager instance;
	public bool check1, check2, check3, check4, check5, check6, check7, check8, check9, check10, check11, check12, check13, check17;
	public bool Test1, Test2, Test3, Test4, Test5, Test6, Test7, Test8, Test9, Test10, Test11, Test12, Test13, Test14, Test15, Test16;
	public int bag_count;
	public int lipscounter;
	public int lashescounter;
	public int lynercounter;
	public int lenscounter;
	public int colourcounter;
	public int dresscounter;
	public int haircounter;
	public int tiaracounter;

	private GameManager()
	{

	}

	public static GameManager Instance
	{
		get
		{
			if(instance == null)
			{
				instance = new GameManager();
			}
			return instance;
		}
	}
}
