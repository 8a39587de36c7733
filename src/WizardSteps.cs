namespace Northwind
{
	/// <summary>
	/// Indicates what step to perform next.
	/// </summary>
	public enum WizardSteps
	{
		/// <summary>
		/// Values are 0 through 4 in declared order. Reordering changes them.
		/// </summary>
		Welcome,
		Step1,
		Step2,
		Step3,
		Finished
	}
}
