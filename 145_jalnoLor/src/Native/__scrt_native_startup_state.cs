// Native start-up state of the C runtime; only the first state is named by the code.
internal enum __scrt_native_startup_state {
    uninitialized = 0,
}
