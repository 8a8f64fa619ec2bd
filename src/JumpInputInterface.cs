/// <summary>
/// Input contract for a handler that performs a single jump action.
/// </summary>
public interface JumpInputInterface : InputInterface {
	
	void ExecuteJump();
}
