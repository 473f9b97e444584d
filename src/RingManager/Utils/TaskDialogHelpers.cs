namespace obverel.brilator.RingManager.Utils
{
	/// <summary> Definition einer Parameterlosen Methode </summary>
	public delegate void CancelAction();

	/// <summary> Definition einer Parameterlosen Methode </summary>
	public delegate void NoAction();


	/// <summary> Definition einer Parameterlosen Methode </summary>
	public delegate void YesAction();
}
