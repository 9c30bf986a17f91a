// Native start-up state of the C runtime; only the first state is named by the code.
internal enum __enative_startup_state {
    __uninitialized = 0,
}
