/// <summary>
/// Input contract for a handler that performs a heal on request.
/// </summary>
public interface HealInputInterface : InputInterface {
	
	void ExecuteHeal();
}
