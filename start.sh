#!/usr/bin/env bash
# Builds the program and starts it under Mono (inside Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
echo "The start does not compile yet: AppLauncher.Launch still hands over to the missing interpreter." >&2
exit 1
