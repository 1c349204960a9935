namespace rw_updater
{
	/// <summary>structure of public data</summary>
	public struct pub
	{
		public static bool RestartOnly = false;		//restart rw5 without copying update files
	}
}
