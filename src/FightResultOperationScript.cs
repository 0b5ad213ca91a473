/// <summary>
/// The view shown after a fight, which holds the quiz answer rows.
/// </summary>
public class FightResultOperationScript : SceneViewer
{
}
