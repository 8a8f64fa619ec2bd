public interface MovementInputInterface : InputInterface {
	
	void ExecuteMoveLeft();
	void ExecuteMoveRight();
	/// <summary>
	/// A class implementing this and JumpInputInterface meets both with one ExecuteJump method.
	/// </summary>
	void ExecuteJump();
}
