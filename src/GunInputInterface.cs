/// <summary>
/// Input contract for a handler that fires a gun on request.
/// </summary>
public interface GunInputInterface : InputInterface {
	
	void ExecuteShootGun();
}
