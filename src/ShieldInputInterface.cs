/// <summary>
/// Implementers raise the shield when this is called.
/// </summary>
public interface ShieldInputInterface : InputInterface {
	void ExecuteShield();
}
