/// <summary>
/// Holds one static path string that any code can reassign at runtime.
/// </summary>
public class CustomerPageAction {
    public static string customPath2 = "/Manage/";
}
