namespace b {
// Load progress of the module's start-up steps; only the first state is named by the code.
internal enum Progress {
    NotStarted = 0,
}
} // namespace b
