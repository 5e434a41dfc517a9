# Sourced by start.sh and test.sh: builds the Windows stand-in (stubs/win32) when it is missing or
# older than its source, and points Mono at it. user32 and winmm are found as libuser32.so and
# libwinmm.so on LD_LIBRARY_PATH; Mono looks up kernel32 in the process, hence LD_PRELOAD.
stubs_dir=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
win32_dir="$stubs_dir/win32/bin"
if [ ! "$win32_dir/libuser32.so" -nt "$stubs_dir/win32/win32.c" ]; then
    mkdir -p "$win32_dir"
    gcc -shared -fPIC -O2 -Wall -o "$win32_dir/libuser32.so" "$stubs_dir/win32/win32.c" -lX11 -ldl || return 1
    ln -sf libuser32.so "$win32_dir/libUser32.so"
    ln -sf libuser32.so "$win32_dir/libwinmm.so"
fi
export LD_LIBRARY_PATH="$win32_dir${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
export LD_PRELOAD="$win32_dir/libuser32.so"
