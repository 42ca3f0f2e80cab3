#!/bin/bash
[ "$(seq 13 | dotnet run -- Key)" = "$(echo OneAudience init Key; seq 13; echo OneAudience optout)" ]
