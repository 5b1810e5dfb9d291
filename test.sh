set -e
dotnet build src
mcs -r:System.Web -out:src/bin/Host.exe stubs/Host.cs
service postgresql start
runuser -u postgres psql < src/schema.sql
cd src
mono bin/Host.exe &
sleep 3
id=u$(date +%s)
curl -si localhost:8080/ | grep -z 'text/html.*name="USERID"'
curl -s -d "USERID=$id&EMAIL=$id@example.com" localhost:8080/Home/SaveUser | grep "$id@example.com"
curl -s localhost:8080/Home/About | grep "$id"
kill $!
