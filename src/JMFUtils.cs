/// <summary>
/// Static links to the current GameManager and WinningConditions, each set in its Awake.
/// </summary>
public class JMFUtils {

	public static GameManager gm;
	public static WinningConditions wc;
}
