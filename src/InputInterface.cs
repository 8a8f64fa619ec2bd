/// <summary>
/// The base of the game's input interfaces.
/// </summary>
public interface InputInterface {
}
