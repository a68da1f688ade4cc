#!/bin/sh
# STAND-IN for installing the event display service, which on Windows makes the service's registry
# key that the config utility loads and saves. This makes that key in Mono's registry (under
# MONO_REGISTRY_PATH when it is set) if it is missing; values already stored stay as they are.
exec csharp -e 'Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"System\CurrentControlSet\Services\MediaZoneEventDisplayService").Close();'
