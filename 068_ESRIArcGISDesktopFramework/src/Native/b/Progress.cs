namespace b {
// Load progress of the module's start-up steps; only the idle state is named by the code.
internal static class Progress {
    internal enum State {
        Idle = 0,
    }
}
} // namespace b
