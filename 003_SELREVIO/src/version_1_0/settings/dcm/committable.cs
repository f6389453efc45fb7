/*
 * Declares two internal commit contracts: Verify reports an error message and whether a restart or
 * update is needed through ref arguments, then Commit applies.
 */
namespace SELREVIO.version_1_0.settings.dcm {
	/// <summary>
	/// コミットインタフェース
	/// </summary>
	internal interface committable1_t {
		void Verify(string opt, ref string err_msg, ref bool restart, ref bool update);
		void Commit(string opt);
	}
	/// <summary>
	/// コミットインタフェース
	/// </summary>
	internal interface committable_t {
		void Verify(ref string err_msg, ref bool restart, ref bool update);
		void Commit();
	}
}
