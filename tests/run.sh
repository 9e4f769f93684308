#!/bin/bash
# The job's test: builds, then runs the program as a user does (Enter on its input) and compares all it prints.
cd "$(dirname "$0")/.." || exit 1
set -o pipefail
if dotnet build -nologo -v q >&2 && echo | dotnet run --no-build | diff tests/expected.txt -
then
	echo "1 passed, 0 failed"
else
	echo "0 passed, 1 failed"
	exit 1
fi
