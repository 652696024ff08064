#!/usr/bin/env bash
# Builds everything and runs all tests, with the database made ready first.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup-db.sh
dotnet test BaseSRS.slnx
